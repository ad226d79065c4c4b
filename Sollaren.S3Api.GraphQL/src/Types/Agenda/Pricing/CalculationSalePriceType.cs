/*
 * Declares the GraphQL object type for a price level's sale-price calculation settings over
 * ICalculationSalePrice. It exposes the same fields as CalculationPriceType: VAT inclusion,
 * rounding, and the starting prices and methods for the 1st and the 2nd to 5th prices. It also
 * exposes the calculation limits list.
 */
using HotChocolate.Types;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Pricing;

namespace Sollaren.S3Api.GraphQL.Types.Agenda.Pricing
{
    public class CalculationSalePriceType : BaseS3ObjectType<ICalculationSalePrice>
    {
        protected override void Configure(IObjectTypeDescriptor<ICalculationSalePrice> descriptor)
        {
            base.Configure(descriptor);
            descriptor.Field(_ => _.IsWithVat)
                .Description("The variable specifies the type of sales prices in the price level.");

            descriptor.Field(_ => _.RoundingSystem)
                      .Description("Rounding of selling prices in the price level - order of magnitude.");

            descriptor.Field(_ => _.RoundingMode)
                      .Description("Rounding of sales prices in the price level - method.");

            // As in CalculationPriceType, each price and mode setting has a separate field for the
            // 1st price and a shared 2_5 field for the 2nd to 5th prices.
            descriptor.Field(_ => _.PriceCalculation)
                      .Description("The starting price used to calculate the 1st selling price in the price level.");

            descriptor.Field(_ => _.PriceCalculation2_5)
                      .Description("The starting price used to calculate the 2nd - 5th selling price in the price level.");

            descriptor.Field(_ => _.PriceCalculationMode)
                      .Description("Rounding of sales prices in the price level - method.");

            descriptor.Field(_ => _.PriceCalculationMode2_5)
                      .Description("The starting price used to calculate the 2nd - 5th selling price in the price level.");

            // The limits list reuses CalculationLimitType as its element type, as
            // CalculationPriceType does. Changing that type's fields therefore changes both parent
            // types.
            descriptor.Field(_ => _.CalculationLimits)
                .Type<ListType<CalculationLimitType>>()
                .Description("Limit in MJ for the 2-5 selling price of the price level");
        }
    }
}
