/*
 * Lets queries over IIssuedInvoice filter and sort by currency code, by the centre, job order and
 * operation shortcuts, and by partner and delivery address fields. Each nested path is paired with
 * a column name through MapWhereAndSort.
 */
using Sollaren.S3Api.Data.Extensions;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Invoicing;
using Sollaren.S3Api.Data.Queryable.Mappers.Agenda.Base;
using System;

namespace Sollaren.S3Api.Data.Queryable.Mappers.Agenda.Invoicing;

public class IssuedInvoiceQueryMapper : QueryMapper<IIssuedInvoice>
{
    public IssuedInvoiceQueryMapper(Type entityType) : base(entityType)
    {
        MapWhereAndSort<string>(_ => _.Currency.Code, "Currency_FK");
        MapWhereAndSort<string>(_ => _.Centre.ShortCut, "Centre_FK");
        MapWhereAndSort<string>(_ => _.JobOrder.ShortCut, "JobOrder_FK");
        MapWhereAndSort<string>(_ => _.Operation.ShortCut, "Operation_FK");
        // The partner-address columns carry an _O suffix here, unlike the same paths in
        // ReceivedInvoiceQueryMapper, so names cannot be copied between the two mappers.
        MapWhereAndSort<int>(_ => _.PartnerAddress.Company.Id, "Company_O_FK");
        MapWhereAndSort<string>(_ => _.PartnerAddress.IdentificationNumber, "IdentificationNumber_O");
        MapWhereAndSort<string>(_ => _.PartnerAddress.BusinessAddress.Name, "Name_O_Ob");
        MapWhereAndSort<string>(_ => _.DeliveryAddress.Address.Name, "Name_K");
    }
}
