/*
 * Sets up query mapping for IVatClassification with two enum mappings. Type uses
 * VatClassificationType with MapVatClassificationType. VatReturnRow uses
 * VatClassificationVatReturnRow with MapVatClassificationVatReturnRow. Each property is registered
 * under its own name through nameof.
 */
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.Extensions;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.Queryable.ExpressionPrediction.Interfaces;
using System;

namespace Sollaren.S3Api.Data.Queryable.Mappers.Agenda.CodeList;

public class VatClassificationQueryMapper : QueryMapper<IVatClassification>
{
    public VatClassificationQueryMapper(Type entityType) : base(entityType)
    {
        MapWhereEnum<VatClassificationType>(_ => _.Type, nameof(IVatClassification.Type), (e) => e.MapVatClassificationType());
        MapWhereEnum<VatClassificationVatReturnRow>(_ => _.VatReturnRow, nameof(IVatClassification.VatReturnRow), (e) => e.MapVatClassificationVatReturnRow());
    }
}
