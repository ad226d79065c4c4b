/*
 * Sets up query mapping for ICashVoucher in the same shape as the bank statement mapper, with
 * CashBox in place of BankAccount. Each of the six MapWhereAndSort calls pairs a nested property
 * path with a name. The type argument matches that property: int for the company id, string
 * elsewhere.
 */
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Accounting.CashDocument;
using Sollaren.S3Api.Data.Queryable.ExpressionPrediction.Interfaces;
using System;

namespace Sollaren.S3Api.Data.Queryable.Mappers.Agenda.Accounting.CashDocument;

public class CashVoucherQueryMapper : QueryMapper<ICashVoucher>
{
    public CashVoucherQueryMapper(Type entityType) : base(entityType)
    {
        MapWhereAndSort<int>(_ => _.PartnerAddress.Company.Id, "Company_Fk");
        MapWhereAndSort<string>(_ => _.PartnerAddress.Address.Name, "Name");
        MapWhereAndSort<string>(_ => _.JobOrder.ShortCut, "JobOrder_Fk");
        MapWhereAndSort<string>(_ => _.CashBox.ShortCut, "CashBox_Fk");
        MapWhereAndSort<string>(_ => _.VatClassification.ShortCut, "VatClassification_Fk");
        MapWhereAndSort<string>(_ => _.Currency.Code, "Currency_Fk");
    }
}
