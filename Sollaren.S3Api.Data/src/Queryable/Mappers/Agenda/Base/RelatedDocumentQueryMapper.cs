/*
 * Sets up query mapping for IRelatedDocument with two enum mappings. The destination and source
 * document types are both RelatedDocumentDocumentType and share the converter
 * MapRelatedDocumentDocumentType. Each is registered under its own property name through nameof.
 */
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Base;
using Sollaren.S3Api.Data.Extensions;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Base;
using Sollaren.S3Api.Data.Queryable.ExpressionPrediction.Interfaces;
using System;

namespace Sollaren.S3Api.Data.Queryable.Mappers.Agenda.Base;
public class RelatedDocumentQueryMapper : QueryMapper<IRelatedDocument>
{
    public RelatedDocumentQueryMapper(Type entityType) : base(entityType)
    {
        MapWhereEnum<RelatedDocumentDocumentType>(_ => _.DstDocumentType, nameof(IRelatedDocument.DstDocumentType), (e) => e.MapRelatedDocumentDocumentType());
        MapWhereEnum<RelatedDocumentDocumentType>(_ => _.SrcDocumentType, nameof(IRelatedDocument.SrcDocumentType), (e) => e.MapRelatedDocumentDocumentType());
    }
}
