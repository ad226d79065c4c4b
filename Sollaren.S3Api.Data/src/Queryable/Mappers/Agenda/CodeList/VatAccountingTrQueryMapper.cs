/*
 * Sets up query mapping for IVatAccountingTr with one enum mapping. It mirrors the
 * VatAccountingAcc mapper: Type is registered through nameof, and each AccountingMovementType
 * value is converted by MapAccountingMovementType.
 */
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.Extensions;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.Queryable.ExpressionPrediction.Interfaces;
using System;

namespace Sollaren.S3Api.Data.Queryable.Mappers.Agenda.CodeList;

public class VatAccountingTrQueryMapper : QueryMapper<IVatAccountingTr>
{
    public VatAccountingTrQueryMapper(Type entityType) : base(entityType)
    {
        MapWhereEnum<AccountingMovementType>(_ => _.Type, nameof(IVatAccountingTr.Type), (e) => e.MapAccountingMovementType());
    }
}
