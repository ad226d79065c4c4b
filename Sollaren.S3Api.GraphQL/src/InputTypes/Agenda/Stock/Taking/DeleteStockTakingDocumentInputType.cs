/*
 * Defines the GraphQL input used to delete a stock-taking document, built on the shared delete
 * base type and adding a required integer Id.
 */
using Sollaren.S3Api.Data.InputModels.Agenda.Stock.Taking;
using Sollaren.S3Api.GraphQL.InputTypes.Bases;

using HotChocolate.Types;

namespace Sollaren.S3Api.GraphQL.InputTypes.Agenda.Stock.Taking;

public class DeleteStockTakingDocumentInputType : BaseDeleteInputObjectType<StockTakingDocument>
{
    protected override void Configure(IInputObjectTypeDescriptor<StockTakingDocument> descriptor)
    {
        base.Configure(descriptor);

        // Marked non-null, so a delete request that omits Id fails GraphQL input validation before
        // any resolver runs.
        descriptor.Field(_ => _.Id).Type<NonNullType<IntType>>();
    }
}
