/*
 * Sets up query mapping for IBankStatement. The constructor passes the entity type to the base
 * class and then pairs six nested property paths with names, each through MapWhereAndSort. The
 * type argument follows the selected property: int for the company id, string for the shortcuts,
 * the partner name and the currency code.
 */
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Accounting.BankStatement;
using Sollaren.S3Api.Data.Queryable.ExpressionPrediction.Interfaces;
using System;

namespace Sollaren.S3Api.Data.Queryable.Mappers.Agenda.Accounting.BankStatement;

public class BankStatementQueryMapper : QueryMapper<IBankStatement>
{
    public BankStatementQueryMapper(Type entityType) : base(entityType)
    {
        MapWhereAndSort<int>(_ => _.PartnerAddress.Company.Id, "Company_Fk");
        MapWhereAndSort<string>(_ => _.PartnerAddress.Address.Name, "Name");
        MapWhereAndSort<string>(_ => _.JobOrder.ShortCut, "JobOrder_Fk");
        MapWhereAndSort<string>(_ => _.BankAccount.ShortCut, "BankAccount_Fk");
        MapWhereAndSort<string>(_ => _.VatClassification.ShortCut, "VatClassification_Fk");
        MapWhereAndSort<string>(_ => _.Currency.Code, "Currency_Fk");
    }
}
