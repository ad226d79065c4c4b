/*
 * Exposes a stock-taking document as a GraphQL object type under the stock-taking documents read
 * policy. It describes the document's header fields and resolves its items from the S3 database
 * context. Only top-level items are listed here. Deeper levels are reached through the SubItems
 * field of the item type, which links rows by the same Year and a master key.
 */
using HotChocolate.Types;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Stock.Taking;
using static Sollaren.S3Api.GraphQL.Abstraction.EntityPolicy;
using Sollaren.S3Api.GraphQL.Extensions;

namespace Sollaren.S3Api.GraphQL.Types.Agenda.Stock.Taking;

public class StockTakingDocumentType : BaseS3ObjectType<IStockTakingDocument>
{
    protected override void Configure(IObjectTypeDescriptor<IStockTakingDocument> descriptor)
    {
        base.Configure(descriptor);

        descriptor.AuthorizeWithAgenda(StockTakingDocumentsPolicy.ReadPolicy);

        descriptor.Field(x => x.Id)
            .Description("Unique stock-taking document identifier for all inventories within one accounting year");

        descriptor.Field(x => x.StockTakingId)
            .Description("Stock-taking ID");

        descriptor.Field(x => x.StockTakingDocumentId)
            .Description("Stock-taking document ID");

        descriptor.Field(x => x.Description)
            .Description("Description");

        descriptor.Field(x => x.IssuedByEmployee)
            .Description("Employee who issued the stock-taking document");

        descriptor.Field(x => x.CheckedByEmployee)
            .Description("Employee who checked the stock-taking document");

        descriptor.Field(x => x.Note)
            .Description("Note");

        descriptor.Field(x => x.LastChangeDate)
            .Description("System date of last change to the document");

        descriptor.Field(x => x.LastChangeTime)
            .Description("System time of the last change to the document");

        descriptor.Field(x => x.Year)
            .Description("");

        descriptor.Field(x => x.Items)
            .Type<ListType<StockTakingDocumentItemType>>()
            .ResolveOnS3DbContext((context, s3context) =>
            {
                // Items must carry this document's Id and Year, and a MasterId_FK of 0 marks an
                // item with no parent. For example, a document with Id 3 returns only its root
                // items. An item whose MasterId_FK points at another item is left to that item's
                // SubItems field.
                var stockTakingDocument = context.Parent<IStockTakingDocument>();
                return s3context.StockTakingDocumentItems
                    .Where(stdi => stdi.StockTakingDocument_FK == stockTakingDocument.Id
                        && stdi.Year == stockTakingDocument.Year
                        && stdi.MasterId_FK == 0);
            })
            .Description("Items");
    }
}
