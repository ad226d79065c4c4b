/*
 * Read-only view of a link between two documents, wrapping the RelatedDocument model with an
 * identity and tied to RelatedDocumentQueryMapper by its attribute. A source and a destination
 * side each give a year, document type, integer id and an optional item type with an integer item
 * id, beside a relation type, subtype and amount.
 */
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Base;
using Sollaren.S3Api.Data.Attributes;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Bases;
using Sollaren.S3Api.Data.Models.Agenda.Base;
using Sollaren.S3Api.Data.Queryable.Mappers.Agenda.Base;

namespace Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Base;

[WrapperMapper(MapperType = typeof(RelatedDocumentQueryMapper))]
public interface IRelatedDocument : IIdentityWrapper<RelatedDocument>
{
    RelatedDocumentRelType RelType { get; }
    RelatedDocumentSubRelType SubRelType { get; }
    string? SrcDocumentYear { get; }
    RelatedDocumentDocumentType SrcDocumentType { get; }
    int SrcDocumentId { get; }
    string? SrcDocumentItemType { get; }
    int SrcDocumentItemId { get; }
    string? DstDocumentYear { get; }
    RelatedDocumentDocumentType DstDocumentType { get; }
    int DstDocumentId { get; }
    string? DstDocumentItemType { get; }
    int DstDocumentItemId { get; }
    decimal RelAmount { get; }
}
