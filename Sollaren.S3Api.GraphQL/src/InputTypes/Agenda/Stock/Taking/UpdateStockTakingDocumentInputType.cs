/*
 * Builds the GraphQL input for updating a stock-taking document, declaring the same fields and
 * item list as StockTakingDocumentInputType but over the shared update base type.
 */
using Sollaren.S3Api.Data.InputModels.Agenda.Stock.Taking;
using Sollaren.S3Api.GraphQL.InputTypes.Bases;

using HotChocolate.Types;

namespace Sollaren.S3Api.GraphQL.InputTypes.Agenda.Stock.Taking;

internal class UpdateStockTakingDocumentInputType : BaseUpdateInputObjectType<StockTakingDocument>
{
    protected override void Configure(IInputObjectTypeDescriptor<StockTakingDocument> descriptor)
    {
        // The base runs first, so whatever the update base sets up is already in place before
        // these fields are declared.
        base.Configure(descriptor);

        descriptor.Field(_ => _.StockTakingDocumentId);
        descriptor.Field(_ => _.StockTakingId);
        descriptor.Field(_ => _.Description);
        descriptor.Field(_ => _.CheckedByEmployee);
        descriptor.Field(_ => _.Note);
        descriptor.Field(_ => _.Items).Type<ListType<StockTakingDocumentItemInputType>>();
    }
}
