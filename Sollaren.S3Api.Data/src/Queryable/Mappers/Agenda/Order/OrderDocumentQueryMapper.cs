/*
 * Maps queries on IOrderDocument. The Type enum filters through MapOrderDocumentType, and
 * currency, centre, job order, operation, partner company and both address names filter and sort
 * against their columns.
 */
using Sollaren.S3Api.Data.Extensions;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Order;
using Sollaren.S3Api.Data.Queryable.Mappers.Agenda.Base;
using System;

namespace Sollaren.S3Api.Data.Queryable.Mappers.Agenda.Order;

public class OrderDocumentQueryMapper : QueryMapper<IOrderDocument>
{
    public OrderDocumentQueryMapper(Type entityType) : base(entityType)
    {
        MapWhereEnum(d => d.Type, "Type", e => e.MapOrderDocumentType());
        MapWhereAndSort<string>(_ => _.Currency.Code, "Currency_FK");
        MapWhereAndSort<string>(_ => _.Centre.ShortCut, "Centre_FK");
        MapWhereAndSort<string>(_ => _.JobOrder.ShortCut, "JobOrder_FK");
        MapWhereAndSort<string>(_ => _.Operation.ShortCut, "Operation_FK");
        MapWhereAndSort<int>(_ => _.PartnerAddress.Company.Id, "Company_FK");
        // Partner and delivery names use the O_Name and K_Name columns, which are named
        // differently from the invoice mappers' Name_O_Ob and Name_K.
        MapWhereAndSort<string>(_ => _.PartnerAddress.BusinessAddress.Name, "O_Name");
        MapWhereAndSort<string>(_ => _.DeliveryAddress.Address.Name, "K_Name");
    }
}
