/*
 * Holds the fields shared by invoice input models: dates, numbering, VAT settings, symbols,
 * partner, currency, transport codes, and the lists of proforma items, payments, related and
 * attached documents. IssuedInvoice extends it with its own items and shipping data. Every
 * property is nullable and none carries a validation attribute, so a payload that omits a field
 * leaves it null rather than failing here. The class is abstract, so only a subclass can be bound
 * from input.
 */
using System.Collections.Generic;
using Sollaren.S3Api.Data.Abstraction.Enums.InputModels.Agenda.Invoicing;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Invoicing;
using Sollaren.S3Api.Data.InputModels.Agenda.AddressBook;
using Sollaren.S3Api.Data.InputModels.Agenda.Base;
using Sollaren.S3Api.Data.InputModels.Agenda.CodeList;
using Sollaren.S3Api.Data.InputModels.Agenda.Invoicing.Parts;
using Sollaren.S3Api.Data.InputModels.Agenda.PaymentInstruments;
using Sollaren.S3Api.Data.InputModels.Bases;
using Sollaren.S3Api.Data.InputModels.Main.CodeList;
using Sollaren.S3Api.Data.Interfaces.InputModels.Base;

namespace Sollaren.S3Api.Data.InputModels.Agenda.Invoicing;

/// <summary>
/// Shares IAttachedDocumentsEntity with OrderDocument, so code typed against that interface accepts
/// both invoices and order documents.
/// </summary>
public abstract class BaseInvoice : YearReferenceModel, IAttachedDocumentsEntity
{
    public int? Id { get; set; }

    public DateOnly? DateOfIssue { get; set; }

    public DateOnly? DateOfTaxing { get; set; }

    public DateOnly? DateOfMaturity { get; set; }

    public NumericalSerieRef? NumericalSerie { get; set; }

    public string? DocumentNumber { get; set; }

    public string? RegistrationNumber { get; set; }

    public bool? IsNotAccounting { get; set; }

    /// <summary>
    /// The property and its type are both named Guid. C# resolves this case, but code added to this
    /// class that uses static System.Guid members relies on that resolution rule.
    /// </summary>
    public Guid? Guid { get; set; }

    public string? Description { get; set; }

    public DateOnly? DateOfCreditNote { get; set; }

    public DateOnly? DateOfAccountingEvent { get; set; }

    public DateOnly? DateOfVatApplication { get; set; }

    public DateOnly? DateOfStockMovement { get; set; }

    public ConstantSymbolRef? ConstantSymbol { get; set; }

    public VatClassificationRef? VatClassification { get; set; }

    public VatMode? VatMode { get; set; }

    public bool? IsSimplifiedTaxReceipt { get; set; }

    public string? VariableSymbol { get; set; }

    public string? SpecificSymbol { get; set; }

    public string? PairingSymbol { get; set; }

    public string? OriginalDocumentNumber { get; set; }

    public JobOrderRef? JobOrder { get; set; }

    public InvoiceType? InvoiceType { get; set; }

    public bool? IsCreditNote { get; set; }

    public string? PaymentMethod { get; set; }

    public AccountAssignment? AccountAssignment { get; set; }

    public OperationRef? Operation { get; set; }

    public VatCalculationMethod? VatCalculationMethod { get; set; }

    /// <summary>
    /// This list and VatRateSummaryHc below have the same element type and differ only by the Hc
    /// suffix. A change to one usually needs the same change to the other.
    /// </summary>
    public IEnumerable<VatRateSummary>? VatRateSummary { get; set; }

    public IEnumerable<VatRateSummary>? VatRateSummaryHc { get; set; }

    public CurrencyRef? Currency { get; set; }

    public string? DocumentType { get; set; }

    public DateOnly? DateOfLastPaymentOrder { get; set; }

    public decimal? LastPaymentOrder { get; set; }

    public CentreRef? Centre { get; set; }

    public Company? PartnerAddress { get; set; }

    public string? TransactionType { get; set; }

    public string? DeliveryTerm { get; set; }

    public string? TypeOfTransport { get; set; }

    public int? WithoutVatIdentificationNumber { get; set; }

    public string? DifferentVatIdentificationNumber { get; set; }

    public decimal? DomesticTransport { get; set; }

    public decimal? ForeignTransport { get; set; }

    public DateOnly? DateOfIntrastat { get; set; }

    public int? IdokladDocumentId { get; set; }

    public int? IdokladAgenda { get; set; }

    /// <summary>
    /// These lists are nullable, so null and an empty list are two distinct states that consumers
    /// may see.
    /// </summary>
    public IEnumerable<ProformaItem>? ProformaItems { get; set; }

    public IEnumerable<Payment>? Payments { get; set; }

    public IEnumerable<Relation>? RelatedDocuments { get; set; }

    public IEnumerable<AttachedDocument>? AttachedDocuments { get; set; }
}
