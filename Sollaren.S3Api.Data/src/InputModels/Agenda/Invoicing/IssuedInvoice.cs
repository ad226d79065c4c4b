/*
 * Extends BaseInvoice with data only an issued invoice carries: order number, pay-on account,
 * texts before and behind prices, delivery address, destination and OSS country, e-shop link,
 * shipping choices, payment means, user fields and line items. The shipping block matches
 * ReceivedOrder's property for property, in both name and type.
 */
using Sollaren.S3Api.Data.InputModels.Agenda.AddressBook;
using Sollaren.S3Api.Data.InputModels.Agenda.CodeList;
using Sollaren.S3Api.Data.InputModels.Agenda.Invoicing.Parts;
using Sollaren.S3Api.Data.InputModels.Agenda.PaymentInstruments;
using Sollaren.S3Api.Data.InputModels.Main.CodeList;

namespace Sollaren.S3Api.Data.InputModels.Agenda.Invoicing;

public class IssuedInvoice : BaseInvoice
{
    public string? OrderNumber { get; set; }

    public BankAccountCashBoxRef? PayOn { get; set; }

    public string? ShippingMethod { get; set; }

    public StateRef? OssCountry { get; set; }

    public string? InvoiceTextBeforePrices { get; set; }

    public string? InvoiceTextBehindPrices { get; set; }

    public string? DeliveryNoteTextBeforePrices { get; set; }

    public string? DeliveryNoteTextBehindPrices { get; set; }

    public Company? DeliveryAddress { get; set; }

    public StateRef? DestinationCountry { get; set; }

    /// <summary>
    /// This is only a reference, whereas ReceivedOrder.Eshop embeds a full OrderDocumentEshop with
    /// shop id, state and cancel flag.
    /// </summary>
    public EshopRef? Eshop { get; set; }

    public decimal? Insured { get; set; }

    public ShippingRef? Shipping { get; set; }

    public ShippingTypeRef? ShippingType { get; set; }

    public ShippingAddRef? ShippingPayroll { get; set; }

    public ShippingAddRef? ShippingPayment { get; set; }

    public ShippingAddRef? ShippingClass { get; set; }

    public IEnumerable<ShippingAddRef>? ShippingListServices { get; set; }

    public IEnumerable<PaymentMean>? PaymentMeans { get; set; }

    public IEnumerable<IssuedInvoiceUserField>? UserFields { get; set; }

    /// <summary>
    /// Unlike OrderDocument.Items, this list has no Required or MinLength attribute, so attribute
    /// validation accepts an invoice whose item list is null or empty.
    /// </summary>
    public IEnumerable<IssuedInvoiceItem> Items { get; set; }
}
