/*
 * Maps where conditions on two IDepositItem enums, InvoiceType and DepositDocumentType, to columns
 * of the same names. Each enum has its own converter extension, and neither gets a sort mapping.
 */
using Sollaren.S3Api.Data.Extensions;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Invoicing;
using Sollaren.S3Api.Data.Queryable.Mappers.Agenda.Base;
using System;

namespace Sollaren.S3Api.Data.Queryable.Mappers.Agenda.Invoicing;

public class DepositItemQueryMapper : QueryMapper<IDepositItem>
{
    public DepositItemQueryMapper(Type entityType) : base(entityType)
    {
        MapWhereEnum(d => d.InvoiceType, "InvoiceType", e => e.MapDepositInvoiceType());
        MapWhereEnum(d => d.DepositDocumentType, "DepositDocumentType", e => e.MapDepositDocumentType());
    }
}
