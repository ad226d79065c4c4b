/*
 * Builds the GraphQL input for a stock-taking document: identifiers, description, checking
 * employee, note and a list of items, on top of the shared S3 object input base.
 */
using Sollaren.S3Api.Data.InputModels.Agenda.Stock.Taking;
using Sollaren.S3Api.GraphQL.Types;

using HotChocolate.Types;

namespace Sollaren.S3Api.GraphQL.InputTypes.Agenda.Stock.Taking;

internal class StockTakingDocumentInputType : BaseS3ObjectInputType<StockTakingDocument>
{
    protected override void Configure(IInputObjectTypeDescriptor<StockTakingDocument> descriptor)
    {
        base.Configure(descriptor);

        descriptor.Field(_ => _.StockTakingDocumentId);
        descriptor.Field(_ => _.StockTakingId);
        descriptor.Field(_ => _.Description);
        descriptor.Field(_ => _.CheckedByEmployee);
        descriptor.Field(_ => _.Note);
        // Items take StockTakingDocumentItemInputType, which nests serial numbers, article and
        // warehouse inputs in turn.
        descriptor.Field(_ => _.Items).Type<ListType<StockTakingDocumentItemInputType>>();
    }
}
