/*
 * Lets queries over IReceivedInvoice filter and sort by currency code, by centre, job order and
 * operation shortcuts, and by the partner's company Id, identification number and business-address
 * name, each mapped to a column through MapWhereAndSort.
 */
using Sollaren.S3Api.Data.Extensions;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Invoicing;
using Sollaren.S3Api.Data.Queryable.Mappers.Agenda.Base;
using System;

namespace Sollaren.S3Api.Data.Queryable.Mappers.Agenda.Invoicing;

public class ReceivedInvoiceQueryMapper : QueryMapper<IReceivedInvoice>
{
    public ReceivedInvoiceQueryMapper(Type entityType) : base(entityType)
    {
        MapWhereAndSort<string>(_ => _.Currency.Code, "Currency_FK");
        MapWhereAndSort<string>(_ => _.Centre.ShortCut, "Centre_FK");
        MapWhereAndSort<string>(_ => _.JobOrder.ShortCut, "JobOrder_FK");
        MapWhereAndSort<string>(_ => _.Operation.ShortCut, "Operation_FK");
        // Unlike IssuedInvoiceQueryMapper, these partner columns have no _O suffix, and no
        // delivery-address name is mapped.
        MapWhereAndSort<int>(_ => _.PartnerAddress.Company.Id, "Company_FK");
        MapWhereAndSort<string>(_ => _.PartnerAddress.IdentificationNumber, "IdentificationNumber");
        MapWhereAndSort<string>(_ => _.PartnerAddress.BusinessAddress.Name, "Name_Ob");
    }
}
