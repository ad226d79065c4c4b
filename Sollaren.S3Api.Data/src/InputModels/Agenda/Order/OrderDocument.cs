/*
 * Defines the shared input shape for order-type documents: inquiries, offers, orders, repairs and
 * services derive from it, and several add nothing. It carries header data (numbering, dates,
 * addresses, texts, payment and shipping method, transaction and transport codes, currency, two
 * VAT rates, discount) plus the item, attachment and user-field lists. Validation comes only from
 * DataAnnotations: string lengths, a required non-empty item list, and a cap on user fields.
 */
using System.ComponentModel.DataAnnotations;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Base;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.InputModels.Agenda.AddressBook;
using Sollaren.S3Api.Data.InputModels.Agenda.CodeList;
using Sollaren.S3Api.Data.InputModels.Agenda.Order.Parts;
using Sollaren.S3Api.Data.InputModels.Agenda.Product;
using Sollaren.S3Api.Data.InputModels.Main.CodeList;
using Sollaren.S3Api.Data.Interfaces.InputModels.Base;

namespace Sollaren.S3Api.Data.InputModels.Agenda.Order;

/// <summary>
/// Implements IAttachedDocumentsEntity like BaseInvoice does, but does not derive from
/// YearReferenceModel, so it lacks whatever members that base adds.
/// </summary>
public abstract class OrderDocument : IAttachedDocumentsEntity
{
    #region Properties

    public int? Id { get; set; }

    [MaxLength(10)]
    public string? DocumentNumber { get; set; }

    [MaxLength(50)]
    public string? Description { get; set; }

    [MaxLength(255)]
    public string? Note { get; set; }

    [MaxLength(255)]
    public string? TextBeforePrices { get; set; }

    [MaxLength(255)]
    public string? TextBehindPrices { get; set; }

    public DateOnly? DateOfIssue { get; set; }

    public DateOnly? DateOfSettleBy { get; set; }

    public DateOnly? DateOfSettled { get; set; }

    public Company? DeliveryAddress { get; set; }

    public Company? PartnerAddress { get; set; }

    public bool? IsFinalRecipient { get; set; }

    public NumericalSerieRef? NumericalSerie { get; set; }

    public long? NumericalSerieSequence { get; set; }

    public CentreRef? Centre { get; set; }

    public JobOrderRef? JobOrder { get; set; }

    public OperationRef? Operation { get; set; }

    public string? IssuedUser { get; set; }

    public bool? IsNotReserved { get; set; }

    public bool? IsFixedPrices { get; set; }

    [MaxLength(20)]
    public string? PaymentMethod { get; set; }

    [MaxLength(255)]
    public string? ShippingMethod { get; set; }

    [MaxLength(50)]
    public string? DocumentTitle { get; set; }

    public DateOnly? DateOfSettleFirst { get; set; }

    [MaxLength(10)]
    public string? DocumentType { get; set; }

    [MaxLength(50)]
    public string? ReceivedDocumentNumber { get; set; }

    [MaxLength(20)]
    public string? VariableSymbol { get; set; }

    public DocumentRoundingSystem? VatRoundingSystem { get; set; }

    public DocumentRoundingSystem? TotalRoundingSystem { get; set; }

    public bool? IsNoteDisplayed { get; set; }

    /// <summary>
    /// TransactionType, DeliveryTerm and TypeOfTransport are capped at 2, 3 and 1 characters.
    /// BaseInvoice declares the same three names with no limit, so a value accepted on an invoice
    /// can fail validation here.
    /// </summary>
    [MaxLength(2)]
    public string? TransactionType { get; set; }

    [MaxLength(3)]
    public string? DeliveryTerm { get; set; }

    [MaxLength(1)]
    public string? TypeOfTransport { get; set; }

    public int? WithoutVatIdentificationNumber { get; set; }

    public string? DifferentVatIdentificationNumber { get; set; }

    public StateRef? DestinationDispatchCountry { get; set; }

    public CurrencyRef? Currency { get; set; }

    public decimal? VatRate1 { get; set; }

    public decimal? VatRate2 { get; set; }

    public decimal? Discount { get; set; }

    /// <summary>
    /// Required rejects null and MinLength(1) rejects an empty list, so every order document needs
    /// at least one item. For example, an empty Items list fails validation.
    /// </summary>
    [Required]
    [MinLength(1)]
    public IEnumerable<OrderDocumentItem> Items { get; set; }

    public IEnumerable<AttachedDocument>? AttachedDocuments { get; set; }

    /// <summary>
    /// On a collection, MaxLength counts elements, so six user fields fail validation while five
    /// pass.
    /// </summary>
    [MaxLength(5)]
    public IEnumerable<OrderDocumentUserField>? UserFields { get; set; }

    #endregion
}
