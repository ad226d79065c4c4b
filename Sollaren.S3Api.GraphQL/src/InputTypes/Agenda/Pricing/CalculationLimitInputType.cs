/*
 * Describes one price-level limit row for GraphQL input and adds schema descriptions to its three
 * fields so they show in introspection; CalculationSalePriceInputType uses it as the element type
 * of its CalculationLimits list.
 */
using HotChocolate.Types;
using Sollaren.S3Api.Data.InputModels.Agenda.Pricing;

namespace Sollaren.S3Api.GraphQL.InputTypes.Agenda.Pricing;

public class CalculationLimitInputType : InputObjectType<CalculationLimit>
{
    protected override void Configure(IInputObjectTypeDescriptor<CalculationLimit> descriptor)
    {
        base.Configure(descriptor);

        // The 1 - 5 range lives only in this description text, and nothing in this mapping rejects
        // other values.
        descriptor.Field(_ => _.Sequence)
            .Description("Determines the price level 1 - 5");

        descriptor.Field(_ => _.Limit)
            .Description("Limit in MJ for the 1st selling price of the price level");

        descriptor.Field(_ => _.PercentageCalculation)
            .Description(
                "Amount of change (calculation) in % for the calculation of the 1st selling price of the price level");
    }
}
