/*
 * Holds one in-store document as a mutable model. It has settable scalar columns, _FK keys,
 * navigation objects and child collections, and it computes none of them itself. IInStoreDocument
 * wraps this type and has the same member names, though most navigation members here use concrete
 * model classes where the interface returns wrapper interfaces. The constructor sets only a few
 * members, so the rest start at their type defaults.
 */
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Base;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Stock.Document;
using Sollaren.S3Api.Data.Models.Agenda.Base;
using Sollaren.S3Api.Data.Models.Agenda.Billing.Parts;
using Sollaren.S3Api.Data.Models.Agenda.CodeList;
using Sollaren.S3Api.Data.Models.Agenda.Inventory;
using Sollaren.S3Api.Data.Models.Agenda.PaymentInstruments;
using Sollaren.S3Api.Data.Models.Agenda.Stock.Document.Parts;
using Sollaren.S3Api.Data.Models.Main.CodeList;

namespace Sollaren.S3Api.Data.Models.Agenda.Stock.Document;

/// <summary>
/// It derives from Base.IdentityWithUserFields&lt;InStoreDocumentUserField&gt; and also carries
/// IYearReferenceModel, the same year interface that IInStoreDocument extends.
/// </summary>
public class InStoreDocument : Base.IdentityWithUserFields<InStoreDocumentUserField>, IYearReferenceModel
{
    /// <summary>
    /// UserFields, AttachedDocuments and FlagLinks start as empty collections, so they can be
    /// enumerated at once. StockItems, PaymentMeans, RelatedDocuments, ShippingListServices,
    /// ShippingListServices_FKs and both VAT summaries are not set and stay null until assigned. A
    /// foreach over any of them on a fresh instance throws NullReferenceException.
    /// </summary>
    public InStoreDocument()
    {
        UserFields = [];
        AttachedDocuments = [];
        FlagLinks = [];
        // Both addresses are set to null explicitly, which matches their default, so a new
        // document has neither address until one is assigned.
        DeliveryAddress = null;
        PartnerAddress = null;
    }

    public string DocumentNumber { get; set; }

    public string OrderNumber { get; set; }

    public InStoreDocumentType Type { get; set; }

    public int TransferWarehouse_FK { get; set; }

    public string PhoneNumber { get; set; }

    public string Email { get; set; }

    public DateOnly DateOfIssue { get; set; }

    public decimal PercentageDiscount { get; set; }

    public string NumericalSerie_FK { get; set; }

    public int NumericalSerieSequence { get; set; }

    public string Centre_FK { get; set; }

    public string JobOrder_FK { get; set; }

    public string Operation_FK { get; set; }

    public string Note { get; set; }

    public string IssuedUser { get; set; }

    public int CashVoucherId { get; set; }

    public string InvoiceDocumentNumber { get; set; }
    public string TextBeforePrices { get; set; }

    public string TextBehindPrices { get; set; }

    public string DocumentTitle { get; set; }

    public DocumentRoundingSystem VatRoundingSystem { get; set; }

    public DocumentRoundingMode VatRoundingMode { get; set; }

    public DocumentRoundingSystem TotalRoundingSystem { get; set; }

    public DocumentRoundingMode TotalRoundingMode { get; set; }

    public int InvoiceId { get; set; }

    public StockItemDocumentType DocumentSource { get; set; }

    public string DocumentType { get; set; }

    public decimal TotalPurchasePrice { get; set; }

    public decimal TotalPurchasePriceProduction { get; set; }

    public string Description { get; set; }

    public InStoreDocumentFiscalType FiscalType { get; set; }

    public bool IsFiscal { get; set; }

    public int FiscalDocumentId { get; set; }

    public InStoreDocumentFiscalDeadline FiscalDeadline { get; set; }

    public decimal FiscalTotalWithVat { get; set; }

    public DateOnly DateOfStockMovement { get; set; }

    public bool IsLock { get; set; }

    public string CashVoucherNumber { get; set; }

    public string ReceivedDocumentNumber { get; set; }

    public string PairingSymbol { get; set; }

    public string BarCode { get; set; }

    public DateOnly LastChangeDate { get; set; }

    public TimeOnly LastChangeTime { get; set; }

    public string TransactionType { get; set; }

    public string DeliveryTerm { get; set; }

    public string TypeOfTransport { get; set; }

    public string DestinationDispatchCountry_FK { get; set; }

    public int WithoutVatIdentificationNumber { get; set; }

    public string DifferentVatIdentificationNumber { get; set; }

    public decimal DomesticTransport { get; set; }

    public decimal ForeignTransport { get; set; }

    public DateOnly DateOfIntrastat { get; set; }

    public string Shipping_FK { get; set; }

    public string ShippingType_FK { get; set; }

    public decimal Insured { get; set; }

    public string ShippingPayroll_FK { get; set; }

    public string ShippingPayment_FK { get; set; }

    public string ShippingClass_FK { get; set; }

    /// <summary>
    /// The keys and the ShippingListServices objects are separate properties, and nothing in this
    /// class keeps their counts or order in step.
    /// </summary>
    public IEnumerable<string> ShippingListServices_FKs { get; set; }

    public string OssCountry_FK { get; set; }

    public bool IsNotAccounting { get; set; }

    public string Currency_FK { get; set; }

    public int ExchangeRateAmount { get; set; }

    public decimal ExchangeRate { get; set; }

    public string VariableSymbol { get; set; }

    public int IdokladAgenda { get; set; }

    public int IdokladDocumentId { get; set; }

    public Guid Guid { get; set; }

    public bool IsSentToFiscal { get; set; }

    public decimal TotalWithVatHc { get; set; }

    public decimal TotalWithVat { get; set; }

    /// <summary>
    /// NumericalSerie is declared as the INumericalSerie interface. The other single navigation
    /// members that follow use concrete model classes such as Warehouse and Centre.
    /// </summary>
    public INumericalSerie NumericalSerie { get; set; }

    public Warehouse TransferWarehouse { get; set; }

    public Centre Centre { get; set; }

    public JobOrder JobOrder { get; set; }

    public Operation Operation { get; set; }

    public Shipping Shipping { get; set; }

    public ShippingType ShippingType { get; set; }

    public ShippingAdd ShippingPayroll { get; set; }

    public ShippingAdd ShippingPayment { get; set; }

    public ShippingAdd ShippingClass { get; set; }

    public IEnumerable<ShippingAdd> ShippingListServices { get; set; }

    public Country OssCountry { get; set; }

    public Currency Currency { get; set; }

    public Country DestinationDispatchCountry { get; set; }

    /// <summary>
    /// Of the collections from here on, only FlagLinks, UserFields and AttachedDocuments start
    /// non-null.
    /// </summary>
    public IEnumerable<StockItem> StockItems { get; set; }

    public IEnumerable<PaymentMean> PaymentMeans { get; set; }

    public IEnumerable<RelatedDocument> RelatedDocuments { get; set; }

    public IEnumerable<FlagLink> FlagLinks { get; set; }

    public IEnumerable<InStoreDocumentUserField> UserFields { get; set; }

    public IEnumerable<AttachedDocument> AttachedDocuments { get; set; }

    public PartnerAddress PartnerAddress { get; set; }

    public DeliveryAddress DeliveryAddress { get; set; }

    /// <summary>
    /// Both VAT summary collections are typed as the IVatRateSummary interface rather than a model
    /// class, and the constructor sets neither of them.
    /// </summary>
    public IEnumerable<IVatRateSummary> VatRateSummary { get; set; }

    public IEnumerable<IVatRateSummary> VatRateSummaryHc { get; set; }
}
