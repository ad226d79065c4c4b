/*
 * A read-only contract over the ReceivedInvoice model for a received invoice. It mirrors much of
 * IIssuedInvoice: document numbering, accounting dates, paired amounts with and without the Hc
 * suffix, currency fields, and raw keys with the _FK suffix beside their resolved wrappers. On the
 * receiving side it adds a received document number, a VAT purpose, a dispatch country and a
 * reverse-charge state. Its lines are IReceivedInvoiceItem values, while proforma lines share
 * IProformaItem. ReceivedInvoiceQueryMapper is bound to it through the WrapperMapper attribute.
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

namespace Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Invoicing;

/// <summary>
/// This attribute binds the wrapper to its own mapper, so a change to the mapper's type name has to
/// be made here as well.
/// </summary>
[WrapperMapper(MapperType = typeof(ReceivedInvoiceQueryMapper))]
public interface IReceivedInvoice : IIdentityWrapper<ReceivedInvoice>, IYearReferenceModel
{
    string DocumentNumber { get; }
    Guid Guid { get; }
    Cancel Cancel { get; }
    string NumericalSerie_FK { get; }
    int NumericalSerieSequence { get; }
    string PaymentDocumentNumber { get; }
    string Description { get; }
    DateOnly DateOfIssue { get; }
    DateOnly DateOfAccountingEvent { get; }
    DateOnly DateOfTaxing { get; }
    DateOnly DateOfMaturity { get; }
    DateOnly DateOfPayment { get; }
    DateOnly DateOfVatApplication { get; }
    /// <summary>
    /// Several keys that are non-nullable strings on IIssuedInvoice are nullable here, for example
    /// ConstantSymbol_FK, JobOrder_FK and Centre_FK. Shared code must not assume the two headers
    /// have the same nullability.
    /// </summary>
    string? ConstantSymbol_FK { get; }
    string VatClassification_FK { get; }
    string? VariableSymbol { get; }
    string? SpecificSymbol { get; }
    string? ReceivedDocumentNumber { get; }
    string PairingSymbol { get; }
    string? JobOrder_FK { get; }
    /// <summary>
    /// PayFrom_FK and its nullable PayFrom navigation take the place of the PayOn pair found on the
    /// issued invoice.
    /// </summary>
    string? PayFrom_FK { get; }
    InvoiceType InvoiceType { get; }
    bool IsCreditNote { get; }
    DateOnly DateOfCreditNote { get; }
    string? PaymentMethod { get; }
    string Operation_FK { get; }
    string BarCode { get; }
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
    string? Centre_FK { get; }
    bool IsDeleted { get; }
    string Currency_FK { get; }
    int ExchangeRateAmount { get; }
    decimal ExchangeRate { get; }
    decimal AmountToPay { get; }
    decimal RemainingAmountToPay { get; }
    /// <summary>
    /// VatPurpose_FK and the nullable VatPurpose navigation have no counterpart on IIssuedInvoice.
    /// </summary>
    string? VatPurpose_FK { get; }
    VatMode VatMode { get; }
    DateOnly DateOfStockMovement { get; }
    bool IsLock { get; }
    decimal AmountOfAdvancesHc { get; }
    decimal AmountOfAdvances { get; }
    DateOnly DateOfFirstReminder { get; }
    DateOnly DateOfSecondReminder { get; }
    DateOnly DateOfLastReminder { get; }
    string? Note { get; }
    string? TransactionType { get; }
    string? DeliveryTerm { get; }
    string? TypeOfTransport { get; }
    string? DispatchCountry_FK { get; }
    /// <summary>
    /// WithoutVatIdentificationNumber is a nullable string here, whereas on IIssuedInvoice the
    /// same-named member is an int.
    /// </summary>
    string? WithoutVatIdentificationNumber { get; }
    decimal DomecticTransport { get; }
    decimal ForeignTransport { get; }
    DateOnly DateOfIntrastat { get; }
    int IdokladDocumentId { get; }
    int IdokladAgenda { get; }
    string? OriginalDocumentNumber { get; }
    bool IsNotAccounting { get; }
    bool IsSimplifiedTaxReceipt { get; }
    int MaxReminderCount { get; }
    /// <summary>
    /// StateReverseCharge exists only on the received side, and its type is an enum of the same
    /// name.
    /// </summary>
    StateReverseCharge StateReverseCharge { get; }
    DateOnly? DateOfSettleBy { get; }
    DateOnly? DateOfSettled { get; }
    DateOnly? DateOfSettleFirst { get; }

    /// <summary>
    /// The only address this header exposes is PartnerAddress. There is no delivery address, own
    /// address or e-shop, and none of the shipping members of IIssuedInvoice.
    /// </summary>
    IPartnerAddress PartnerAddress { get; }
    IEnumerable<IVatRateSummary> VatRateSummary { get; }
    IEnumerable<IVatRateSummary> VatRateSummaryHc { get; }
    IAccountAssignment AccountAssignment { get; }
    INumericalSerie NumericalSerie { get; }
    IBankAccountCashBox? PayFrom { get; }
    IVatClassification VatClassification { get; }
    ICentre? Centre { get; }
    IJobOrder? JobOrder { get; }
    IOperation Operation { get; }
    ICurrency Currency { get; }
    IConstantSymbol? ConstantSymbol { get; }
    IVatPurpose? VatPurpose { get; }
    ICountry? DispatchCountry { get; }
    IEnumerable<IAttachedDocument> AttachedDocuments { get; }
    IEnumerable<IFlagLink> FlagLinks { get; }
    IEnumerable<IRelatedDocument> RelatedDocuments { get; }
    IEnumerable<IReceivedInvoiceUserField> UserFields { get; }
    IEnumerable<IPayment> Payments { get; }
    /// <summary>
    /// Items uses IReceivedInvoiceItem, while ProformaItems uses the same IProformaItem contract as
    /// the issued invoice.
    /// </summary>
    IEnumerable<IReceivedInvoiceItem> Items { get; }
    IEnumerable<IProformaItem> ProformaItems { get; }
}
