/*
 * Input model for a stock document. It holds header data such as type, numbering, dates and texts,
 * VAT summaries and totals each in a plain and an Hc variant, and StockItem lines. It also covers
 * accounting references, Intrastat and shipping details, partner and delivery addresses, payment
 * means, attachments and up to five user fields. Every property is nullable, so a caller can
 * supply any subset, and item lines may nest sub-items of their own.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Stock.Document;
using Sollaren.S3Api.Data.InputModels.Agenda.AddressBook;
using Sollaren.S3Api.Data.InputModels.Agenda.Base;
using Sollaren.S3Api.Data.InputModels.Agenda.CodeList;
using Sollaren.S3Api.Data.InputModels.Agenda.Inventory;
using Sollaren.S3Api.Data.InputModels.Agenda.PaymentInstruments;
using Sollaren.S3Api.Data.InputModels.Main.CodeList;
using Sollaren.S3Api.Data.Interfaces.InputModels.Base;

namespace Sollaren.S3Api.Data.InputModels.Agenda.Stock.Document;

public class InStoreDocument : IAttachedDocumentsEntity
{
    public int? Id { get; set; }
    public InStoreDocumentType? Type { get; set; }
    /// <summary>
    /// StringLength(10) rejects a document number longer than ten characters, and null passes.
    /// OrderNumber and the other strings here carry no length limit.
    /// </summary>
    [StringLength(10)] public string? DocumentNumber { get; set; }
    public string? OrderNumber { get; set; }
    public string? Description { get; set; }
    public DateOnly? DateOfIssue { get; set; }
    /// <summary>
    /// Both summary lists use the VatRateSummary element type, matching the plain and Hc split of
    /// TotalWithVat and TotalWithVatHc.
    /// </summary>
    public IEnumerable<VatRateSummary>? VatRateSummary { get; set; }
    public IEnumerable<VatRateSummary>? VatRateSummaryHc { get; set; }
    public IEnumerable<StockItem>? Items { get; set; }
    public bool? IsNotAccounting { get; set; }

    public decimal? TotalWithVatHc { get; set; }
    public decimal? TotalWithVat { get; set; }

    public NumericalSerieRef? NumericalSerie { get; set; }
    public CentreRef? Centre { get; set; }
    public JobOrderRef? JobOrder { get; set; }
    public OperationRef? Operation { get; set; }

    public string? Note { get; set; }
    public string? InvoiceDocumentNumber { get; set; }

    public string? TextBeforePrices { get; set; }
    public string? TextBehindPrices { get; set; }
    public string? DocumentTitle { get; set; }
    public string? DocumentType { get; set; }

    public decimal? TotalPurchasePrice { get; set; }

    public DateOnly? DateOfStockMovement { get; set; }

    public StateRef? OssCountry { get; set; }
    public string? ReceivedDocumentNumber { get; set; }
    public string? VariableSymbol { get; set; }
    public string? PairingSymbol { get; set; }
    public string? TransactionType { get; set; }
    public string? DeliveryTerm { get; set; }
    public string? TypeOfTransport { get; set; }
    public StateRef? DestinationDispatchCountry { get; set; }

    /// <summary>
    /// WithoutVatIdentificationNumber is an int, while DifferentVatIdentificationNumber next to it
    /// is a string.
    /// </summary>
    public int? WithoutVatIdentificationNumber { get; set; }
    public string? DifferentVatIdentificationNumber { get; set; }
    public decimal? DomesticTransport { get; set; }
    public decimal? ForeignTransport { get; set; }
    public DateOnly? DateOfIntrastat { get; set; }
    public decimal? PercentageDiscount { get; set; }
    public decimal? Insured { get; set; }

    public CurrencyRef? Currency { get; set; }

    public WarehouseRef? TransferWarehouse { get; set; }

    public ShippingRef? Shipping { get; set; }
    public ShippingTypeRef? ShippingType { get; set; }
    /// <summary>
    /// ShippingPayroll, ShippingPayment, ShippingClass and every ShippingListServices entry all use
    /// ShippingAddRef, and only the property name tells them apart.
    /// </summary>
    public ShippingAddRef? ShippingPayroll { get; set; }
    public ShippingAddRef? ShippingPayment { get; set; }
    public ShippingAddRef? ShippingClass { get; set; }
    public IEnumerable<ShippingAddRef>? ShippingListServices { get; set; }
    /// <summary>
    /// PartnerAddress and DeliveryAddress take a whole Company object rather than a reference type.
    /// </summary>
    public Company? PartnerAddress { get; set; }
    public Company? DeliveryAddress { get; set; }
    public IEnumerable<PaymentMean>? PaymentMeans { get; set; }

    public IEnumerable<AttachedDocument>? AttachedDocuments { get; set; }

    /// <summary>
    /// MaxLength(5) limits the user-field list to five entries when DataAnnotations validation
    /// runs, and a null list passes.
    /// </summary>
    [MaxLength(5)]
    public IEnumerable<InStoreDocumentUserField>? UserFields { get; set; }
}
