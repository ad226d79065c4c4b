/*
 * Defines the GraphQL input for deleting a warehouse stock record. The base type names it
 * DeleteWarehouseStock, and Id is added as a required integer.
 */
using Sollaren.S3Api.Data.InputModels.Agenda.Stock;
using Sollaren.S3Api.GraphQL.InputTypes.Bases;

namespace Sollaren.S3Api.GraphQL.InputTypes.Agenda.Stock;

public class DeleteWarehouseStockInputType : BaseDeleteInputObjectType<WarehouseStock>
{
    protected override void Configure(IInputObjectTypeDescriptor<WarehouseStock> descriptor)
    {
        base.Configure(descriptor);
        
        descriptor
            .Field(_ => _.Id)
            .Type<NonNullType<IntType>>();
    }
}
