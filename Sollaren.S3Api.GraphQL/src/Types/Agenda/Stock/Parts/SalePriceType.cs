/*
 * Exposes a single sale price as a HotChocolate GraphQL object type, giving its four fields schema
 * descriptions after the shared base setup runs.
 */
using HotChocolate.Types;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Stock.Parts;

namespace Sollaren.S3Api.GraphQL.Types.Agenda.Stock.Parts;

public class SalePriceType : BaseS3ObjectType<ISalePrice>
{
    protected override void Configure(IObjectTypeDescriptor<ISalePrice> descriptor)
    {
        base.Configure(descriptor);
        
        // This schema name is the one that StockDefinitionSalePrice's SalePrices list refers to.
        descriptor.Name("StockSalePrice");
        descriptor.Field(_ => _.Sequence).Description("The sequence of the sale price in the price level");
        descriptor.Field(_ => _.Limit).Description("Limit in units of measure for the sale price");
        descriptor.Field(_ => _.Price).Description("Sale price");
        descriptor.Field(_ => _.PercentageCalculation).Description("The amount of change in % for the calculation of the sale price");
    }
}
