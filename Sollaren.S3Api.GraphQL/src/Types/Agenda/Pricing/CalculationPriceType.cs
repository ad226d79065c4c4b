/*
 * Declares the GraphQL object type for a price level's calculation settings. It covers whether the
 * prices include VAT, the rounding magnitude and method, and the starting prices and calculation
 * methods for the first and for the second to fifth selling price. It also exposes a list of
 * calculation limits.
 */
using HotChocolate.Types;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Pricing;

namespace Sollaren.S3Api.GraphQL.Types.Agenda.Pricing
{
    public class CalculationPriceType : BaseS3ObjectType<ICalculationPrice>
    {
        protected override void Configure(IObjectTypeDescriptor<ICalculationPrice> descriptor)
        {
            base.Configure(descriptor);
            descriptor.Field(_ => _.IsWithVat)
                .Description("The variable specifies the type of sales prices in the price level.");

            descriptor.Field(_ => _.RoundingSystem)
                      .Description("Rounding of selling prices in the price level - order of magnitude.");

            descriptor.Field(_ => _.RoundingMode)
                      .Description("Rounding of sales prices in the price level - method.");

            descriptor.Field(_ => _.PriceCalculation)
                      .Description("The starting price used to calculate the 1st selling price in the price level.");

            // These settings come in pairs: one field applies to the 1st selling price, and the
            // 2_5 field is shared by the 2nd to 5th prices.
            descriptor.Field(_ => _.PriceCalculation2_5)
                      .Description("The starting price used to calculate the 2nd - 5th selling price in the price level.");

            descriptor.Field(_ => _.PriceCalculationMode)
                      .Description("The variable determines the method of calculation of the 1st selling price in the price level.");

            descriptor.Field(_ => _.PriceCalculationMode2_5)
                      .Description("The variable determines the method of calculating the 2nd - 5th sales price in the price level.");

            // The list's GraphQL type is set explicitly, so each element is rendered through
            // CalculationLimitType's fields.
            descriptor.Field(_ => _.CalculationLimits)
                .Type<ListType<CalculationLimitType>>()
                .Description("List of calculation limits");
        }
    }
}
