/*
 * Received order input: OrderDocument plus an OSS country, an embedded OrderDocumentEshop record
 * instead of a plain reference, and the same shipping fields, by name and type, that IssuedInvoice
 * declares.
 */
using System.Collections.Generic;
using Sollaren.S3Api.Data.InputModels.Agenda.Order.Parts;
using Sollaren.S3Api.Data.InputModels.Main.CodeList;

namespace Sollaren.S3Api.Data.InputModels.Agenda.Order;

public class ReceivedOrder : OrderDocument
{
    public StateRef? OssCountry { get; set; }

    public OrderDocumentEshop? Eshop { get; set; }

    public decimal? Insured { get; set; }

    public ShippingRef? Shipping { get; set; }

    public ShippingTypeRef? ShippingType { get; set; }

    public ShippingAddRef? ShippingPayroll { get; set; }

    public ShippingAddRef? ShippingPayment { get; set; }

    public ShippingAddRef? ShippingClass { get; set; }

    public IEnumerable<ShippingAddRef>? ShippingListServices { get; set; }
}
