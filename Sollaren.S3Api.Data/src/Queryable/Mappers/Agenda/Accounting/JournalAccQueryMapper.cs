/*
 * Sets up query mapping for IJournalAcc. Seven MapWhereAndSort calls pair nested properties with
 * names: the credit and debit accounts, the centre, the job order and operation shortcuts, the
 * currency code and the company id. One MapWhereEnum call handles the source document type.
 */
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Accounting;
using Sollaren.S3Api.Data.Extensions;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Accounting;
using Sollaren.S3Api.Data.Queryable.ExpressionPrediction.Interfaces;
using System;

namespace Sollaren.S3Api.Data.Queryable.Mappers.Agenda.Accounting;

public class JournalAccQueryMapper : QueryMapper<IJournalAcc>
{
    public JournalAccQueryMapper(Type entityType) : base(entityType)
    {
        MapWhereAndSort<string>(_ => _.AccountCredits.Account, "AccountCredits_Fk");
        MapWhereAndSort<string>(_ => _.AccountDebits.Account, "AccountDebits_Fk");
        MapWhereAndSort<string>(_ => _.Centre.ShortCut, "Centre_Fk");
        MapWhereAndSort<string>(_ => _.JobOrder.ShortCut, "JobOrder_Fk");
        MapWhereAndSort<string>(_ => _.Operation.ShortCut, "Operation_Fk");
        MapWhereAndSort<string>(_ => _.Currency.Code, "Currency_Fk");
        MapWhereAndSort<int>(_ => _.Company.Id, "Company_Fk");
        // Unlike the calls above, this one passes a converter, so each
        // JournalAccSourceDocumentType value goes through MapJournalAccSourceDocumentType. Using
        // nameof keeps the name tied to the property if it is renamed.
        MapWhereEnum<JournalAccSourceDocumentType>(_ => _.SrcDocumentType, nameof(IJournalAcc.SrcDocumentType), (b) => b.MapJournalAccSourceDocumentType());
    }
}
