/*
 * A read-only contract over the IssuedInvoice model that exposes an issued invoice's header
 * fields, amounts, dates and shipping data, along with its related records. Most references appear
 * twice: once as a raw key with the _FK suffix and once as a resolved wrapper property, such as
 * Centre_FK and Centre. The lines come in two collections, Items and ProformaItems. Payments,
 * attachments, flags and user fields are separate collections. The WrapperMapper attribute ties
 * the interface to IssuedInvoiceQueryMapper, and because every member is a getter, consumers
 * cannot change an invoice through this view.
 */
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Invoicing;
using Sollaren.S3Api.Data.Attributes;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Base;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Invoicing.Parts;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.PaymentInstruments;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Bases;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Main.CodeList;
using Sollaren.S3Api.Data.Models.Agenda.Invoicing;
using Sollaren.S3Api.Data.Queryable.Mappers.Agenda.Invoicing;
using IPartnerAddress = Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Invoicing.Parts.IPartnerAddress;
using IEshop = Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Invoicing.Parts.IEshop;

namespace Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Invoicing;

/// <summary>
/// IssuedInvoiceQueryMapper is registered here as this wrapper's mapper, and the other
/// document-level wrappers in this namespace follow the same pattern. If the mapper type is
/// renamed, this attribute must change with it.
/// </summary>
[WrapperMapper(MapperType = typeof(IssuedInvoiceQueryMapper))]
public interface IIssuedInvoice : IIdentityWrapper<IssuedInvoice>, IYearReferenceModel
{
    string DocumentNumber { get; }
    string RegistrationNumber { get; }
    Guid Guid { get; }
    Cancel Cancel { get; }
    /// <summary>
    /// NumericalSerie_FK holds the raw key, and NumericalSerie further down resolves it to a
    /// wrapper. The pair must be kept in step whenever either one changes.
    /// </summary>
    string NumericalSerie_FK { get; }
    int NumericalSerieSequence { get; }
    string PaymentDocumentNumber { get; }
    string Description { get; }
    /// <summary>
    /// PhoneNumber and Email are the only header strings marked nullable. Every other string in
    /// this interface is declared non-null.
    /// </summary>
    string? PhoneNumber { get; }
    string? Email { get; }
    DateOnly DateOfIssue { get; }
    DateOnly DateOfAccountingEvent { get; }
    DateOnly DateOfTaxing { get; }
    DateOnly DateOfMaturity { get; }
    DateOnly DateOfPayment { get; }
    DateOnly DateOfVatApplication { get; }
    string ConstantSymbol_FK { get; }
    string VatClassification_FK { get; }
    bool IsSimplifiedTaxReceipt { get; }
    string VariableSymbol { get; }
    string SpecificSymbol { get; }
    string PairingSymbol { get; }
    string JobOrder_FK { get; }
    string OrderNumber { get; }
    string PayOn_FK { get; }
    InvoiceType InvoiceType { get; }
    bool IsCreditNote { get; }
    DateOnly DateOfCreditNote { get; }

    string ShippingMethod { get; }
    string PaymentMethod { get; }
    string AccountAssignment_FK { get; }
    string Operation_FK { get; }
    string BarCode { get; }
    /// <summary>
    /// Amounts come in pairs, one with the Hc suffix and one without, such as AmountToPayHc and
    /// AmountToPay. The un-suffixed pairs sit further down, next to Currency_FK and the
    /// exchange-rate fields.
    /// </summary>
    decimal AmountToPayHc { get; }
    decimal RemainingAmountToPayHc { get; }
    bool IsBilled { get; }
    decimal PercentageDiscount { get; }
    decimal TotalWithVatHc { get; }
    bool IsPriceCorrection { get; }
    string DocumentType { get; }
    string IssuedUser { get; }
    DateOnly LastChangeDate { get; }
    TimeOnly LastChangeTime { get; }
    string Centre_FK { get; }
    string InvoiceTextBeforePrices { get; }
    string InvoiceTextBehindPrices { get; }
    string DeliveryNoteTextBeforePrices { get; }
    string DeliveryNoteTextBehindPrices { get; }
    bool IsTextBeforePricesFromInvoice { get; }
    bool IsTextBehindPricesFromInvoice { get; }
    DateOnly DateOfFirstReminder { get; }
    DateOnly DateOfSecondReminder { get; }
    DateOnly DateOfLastReminder { get; }
    bool IsDeleted { get; }
    string Currency_FK { get; }
    /// <summary>
    /// ExchangeRateAmount is an int, while ExchangeRate is a decimal.
    /// </summary>
    int ExchangeRateAmount { get; }
    decimal ExchangeRate { get; }
    decimal AmountToPay { get; }
    decimal RemainingAmountToPay { get; }
    DateOnly DateOfStockMovement { get; }
    bool IsLock { get; }
    decimal AmountOfAdvancesHc { get; }
    decimal AmountOfAdvances { get; }
    string TransactionType { get; }
    string DeliveryTerm { get; }
    string TypeOfTransport { get; }
    string DestinationCountry_FK { get; }
    int WithoutVatIdentificationNumber { get; }
    string DifferentVatIdentificationNumber { get; }
    decimal DomesticTransport { get; }
    decimal ForeignTransport { get; }
    DateOnly DateOfIntrastat { get; }
    int IdokladAgenda { get; }
    int IdokladDocumentId { get; }
    string Shipping_FK { get; }
    string ShippingType_FK { get; }
    decimal Insured { get; }
    string ShippingPayroll_FK { get; }
    string ShippingPayment_FK { get; }
    string ShippingClass_FK { get; }
    /// <summary>
    /// This is a collection of keys rather than a single key. ShippingListServices below is its
    /// resolved counterpart, typed as IShippingAdd, the same type used by ShippingPayroll,
    /// ShippingPayment and ShippingClass.
    /// </summary>
    IEnumerable<string> ShippingListServices_FKs { get; }
    string OriginalDocumentNumber { get; }
    string OssCountry_FK { get; }
    bool IsNotAccounting { get; }
    int Eshop_FK { get; }
    VatMode VatMode { get; }
    int MaxReminderCount { get; }
    /// <summary>
    /// Only these three settlement dates are nullable DateOnly values. The other dates in this
    /// interface are non-nullable, so code reading them cannot test for null.
    /// </summary>
    DateOnly? DateOfSettleBy { get; }
    DateOnly? DateOfSettled { get; }
    DateOnly? DateOfSettleFirst { get; }
    IPartnerAddress PartnerAddress { get; }
    /// <summary>
    /// DeliveryAddress is the only one of the three addresses that may be null. PartnerAddress and
    /// MyAddress are declared non-null.
    /// </summary>
    IDeliveryAddress? DeliveryAddress { get; }
    IMyAddress MyAddress { get; }
    /// <summary>
    /// Like the amounts, the VAT summary comes as a plain sequence and as a Hc-suffixed one.
    /// </summary>
    IEnumerable<IVatRateSummary> VatRateSummary { get; }
    IEnumerable<IVatRateSummary> VatRateSummaryHc { get; }

    IAccountAssignment AccountAssignment { get; }
    INumericalSerie NumericalSerie { get; }
    ICentre Centre { get; }
    IJobOrder JobOrder { get; }
    IOperation Operation { get; }
    IBankAccountCashBox PayOn { get; }
    IVatClassification VatClassification { get; }
    ICountry OssCountry { get; }
    ICurrency Currency { get; }
    IShipping Shipping { get; }
    IShippingType ShippingType { get; }
    IShippingAdd ShippingPayroll { get; }
    IShippingAdd ShippingPayment { get; }
    IShippingAdd ShippingClass { get; }
    IEnumerable<IShippingAdd> ShippingListServices { get; }
    IConstantSymbol ConstantSymbol { get; }
    ICountry DestinationCountry { get; }
    IEshop Eshop { get; }
    IEnumerable<IPaymentMean> PaymentMeans { get; }
    IEnumerable<IAttachedDocument> AttachedDocuments { get; }
    IEnumerable<IFlagLink> FlagLinks { get; }
    IEnumerable<IRelatedDocument> RelatedDocuments { get; }
    IEnumerable<IIssuedInvoiceUserField> UserFields { get; }
    /// <summary>
    /// Regular lines and proforma lines are kept in separate collections with different wrapper
    /// types, so code that totals an invoice has to decide which of the two it reads.
    /// </summary>
    IEnumerable<IIssuedInvoiceItem> Items { get; }
    IEnumerable<IProformaItem> ProformaItems { get; }
    IEnumerable<IPayment> Payments { get; }
}
