/*
 * Maps a link between two documents to a GraphQL object type. After the shared base configuration,
 * it exposes the link's type and subtype, how the source and target documents and their items are
 * identified, and the amount the link carries.
 */
using HotChocolate.Types;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Base;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Base;

namespace Sollaren.S3Api.GraphQL.Types.Agenda.Stock.Document;

internal class RelatedDocumentType : BaseS3ObjectType<IRelatedDocument>
{
    protected override void Configure(IObjectTypeDescriptor<IRelatedDocument> descriptor)
    {
        base.Configure(descriptor);
        descriptor.Field(x => x.RelType).Description("Type of link");
        descriptor.Field(x => x.SubRelType).Description("Subtype of link");
        // Each end of the link is identified by accounting year, document type and document ID,
        // then by an item type and item ID within that document.
        descriptor.Field(x => x.SrcDocumentYear).Description("Accounting year of the source document");
        descriptor.Field(x => x.SrcDocumentType).Description("Type of source document");
        descriptor.Field(x => x.SrcDocumentId).Description("Source document ID");
        descriptor.Field(x => x.SrcDocumentItemType).Description("Source item document type");
        descriptor.Field(x => x.SrcDocumentItemId).Description("Source item document ID");
        descriptor.Field(x => x.DstDocumentYear).Description("Accounting year of target document");
        descriptor.Field(x => x.DstDocumentType).Description("Type of target document");
        descriptor.Field(x => x.DstDocumentId).Description("Target document ID");
        descriptor.Field(x => x.DstDocumentItemType).Description("Target item document type");
        descriptor.Field(x => x.DstDocumentItemId).Description("Target item document ID");
        // This amount is the only value carried by the link itself; every field before it
        // describes the link's type or identifies its two ends.
        descriptor.Field(x => x.RelAmount).Description("Amount in link");
    }
}
