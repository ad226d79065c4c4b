/*
 * Sets up query mapping for IJournalTr with a single enum mapping. Its Type property is paired
 * with its own name through nameof, and each JournalTrType value is converted by MapJournalTrType.
 */
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Accounting;
using Sollaren.S3Api.Data.Extensions;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Accounting;
using Sollaren.S3Api.Data.Queryable.ExpressionPrediction.Interfaces;
using System;

namespace Sollaren.S3Api.Data.Queryable.Mappers.Agenda.Accounting;

public class JournalTrQueryMapper : QueryMapper<IJournalTr>
{
    public JournalTrQueryMapper(Type entityType) : base(entityType)
    {
        MapWhereEnum<JournalTrType>(_ => _.Type, nameof(IJournalTr.Type), (e) => e.MapJournalTrType());
    }
}
