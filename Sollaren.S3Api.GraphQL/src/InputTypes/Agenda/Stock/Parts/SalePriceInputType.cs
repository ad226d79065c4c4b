/*
 * Declares the GraphQL input for a single sale-price entry, exposing its limit, price and
 * percentage calculation with types inferred from the model.
 */
using HotChocolate.Types;
using Sollaren.S3Api.Data.InputModels.Agenda.Stock.Parts;

namespace Sollaren.S3Api.GraphQL.InputTypes.Agenda.Stock.Parts;

public class SalePriceInputType : InputObjectType<SalePrice>
{
    protected override void Configure(IInputObjectTypeDescriptor<SalePrice> descriptor)
    {
        base.Configure(descriptor);
        
        descriptor.Field(_ => _.Limit);
        descriptor.Field(_ => _.Price);
        descriptor.Field(_ => _.PercentageCalculation);
    }
}
