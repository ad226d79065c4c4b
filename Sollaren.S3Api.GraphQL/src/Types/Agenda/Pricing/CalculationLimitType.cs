/*
 * Declares the GraphQL object type for one calculation limit, exposing its sequence, quantity
 * limit and percentage change. CalculationPriceType and CalculationSalePriceType use it as the
 * element type of their CalculationLimits lists.
 */
using HotChocolate.Types;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Pricing;

namespace Sollaren.S3Api.GraphQL.Types.Agenda.Pricing
{
    public class CalculationLimitType : BaseS3ObjectType<ICalculationLimit>
    {
        protected override void Configure(IObjectTypeDescriptor<ICalculationLimit> descriptor)
        {
            base.Configure(descriptor);
            descriptor.Field(_ => _.Sequence)
                .Description("Sequence of the limit");

            descriptor.Field(_ => _.Limit)
                      .Description("Limit in unit of measure");

            descriptor.Field(_ => _.PercentageCalculation)
                      .Description("Amount of change (calculation) in % for the calculation of the 1st selling price of the price level.");
        }
    }
}
