/*
 * Maps the sale-price calculation settings to a GraphQL input object that nests a list of
 * CalculationLimitInputType entries; UpdateArticleInputType in turn uses this type for an
 * article's CalculationSalePrice field.
 */
using HotChocolate.Types;
using Sollaren.S3Api.Data.InputModels.Agenda.Pricing;

namespace Sollaren.S3Api.GraphQL.InputTypes.Agenda.Pricing;

public class CalculationSalePriceInputType : InputObjectType<CalculationSalePrice>
{
    protected override void Configure(IInputObjectTypeDescriptor<CalculationSalePrice> descriptor)
    {
        base.Configure(descriptor);

        // Fields declared without a Type call get GraphQL types that HotChocolate infers from the
        // model's property types.
        descriptor.Field(_ => _.IsWithVat);
        descriptor.Field(_ => _.RoundingSystem);
        descriptor.Field(_ => _.RoundingMode);
        descriptor.Field(_ => _.PriceCalculation);
        descriptor.Field(_ => _.PriceCalculation2_5);

        descriptor.Field(_ => _.PriceCalculationMode);
        descriptor.Field(_ => _.PriceCalculationMode2_5);
        descriptor.Field(_ => _.CalculationLimits).Type<ListType<CalculationLimitInputType>>();
    }
}
