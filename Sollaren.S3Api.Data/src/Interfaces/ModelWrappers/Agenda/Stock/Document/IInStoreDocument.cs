/*
 * Declares a getter-only contract over the InStoreDocument model, tied to it through the
 * IIdentityWrapper<InStoreDocument> base, and it also carries IYearReferenceModel. Scalar columns
 * come first, many of them _FK keys. Navigation members follow and return wrapper interfaces.
 * Collections of child records close the list. No member has a setter, so code holding only this
 * interface cannot change the document through it.
 */
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Base;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Stock.Document;
using Sollaren.S3Api.Data.Attributes;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Base;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Inventory;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.PaymentInstruments;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Bases;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Main.CodeList;
using Sollaren.S3Api.Data.Models.Agenda.Stock.Document;
using Sollaren.S3Api.Data.Queryable.Mappers.Agenda.Stock.Document;

namespace Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Stock.Document;

/// <summary>
/// The attribute records InStoreDocumentQueryMapper as the mapper type for this wrapper, so
/// renaming or moving that mapper class means updating this typeof reference as well.
/// </summary>
[WrapperMapper(MapperType = typeof(InStoreDocumentQueryMapper))]
public interface IInStoreDocument : IIdentityWrapper<InStoreDocument>, IYearReferenceModel
{
    string DocumentNumber { get; }

    string OrderNumber { get; }

    InStoreDocumentType Type { get; }

    /// <summary>
    /// This key is an int, while most other _FK members here are strings; TransferWarehouse further
    /// down exposes the IWarehouse value of the same name.
    /// </summary>
    int TransferWarehouse_FK { get; }

    string PhoneNumber { get; }

    string Email { get; }

    DateOnly DateOfIssue { get; }

    decimal PercentageDiscount { get; }

    string NumericalSerie_FK { get; }

    int NumericalSerieSequence { get; }

    string Centre_FK { get; }

    string JobOrder_FK { get; }

    string Operation_FK { get; }

    string Note { get; }

    string IssuedUser { get; }

    int CashVoucherId { get; }

    string InvoiceDocumentNumber { get; }

    string TextBeforePrices { get; }

    string TextBehindPrices { get; }

    string DocumentTitle { get; }

    DocumentRoundingSystem VatRoundingSystem { get; }

    DocumentRoundingMode VatRoundingMode { get; }

    DocumentRoundingSystem TotalRoundingSystem { get; }

    DocumentRoundingMode TotalRoundingMode { get; }

    int InvoiceId { get; }

    StockItemDocumentType DocumentSource { get; }

    string DocumentType { get; }

    decimal TotalPurchasePrice { get; }

    decimal TotalPurchasePriceProduction { get; }

    string Description { get; }

    InStoreDocumentFiscalType FiscalType { get; }

    bool IsFiscal { get; }

    int FiscalDocumentId { get; }

    InStoreDocumentFiscalDeadline FiscalDeadline { get; }

    decimal FiscalTotalWithVat { get; }

    DateOnly DateOfStockMovement { get; }

    bool IsLock { get; }

    string CashVoucherNumber { get; }

    string ReceivedDocumentNumber { get; }

    string PairingSymbol { get; }

    string BarCode { get; }

    /// <summary>
    /// The moment of the last change is split between this DateOnly and the TimeOnly in
    /// LastChangeTime. For example, two records dated the same day at 09:00 and 14:30 differ only
    /// in the time member, so ordering by change needs both.
    /// </summary>
    DateOnly LastChangeDate { get; }

    TimeOnly LastChangeTime { get; }


    string TransactionType { get; }

    string DeliveryTerm { get; }

    string TypeOfTransport { get; }

    string DestinationDispatchCountry_FK { get; }

    int WithoutVatIdentificationNumber { get; }

    string DifferentVatIdentificationNumber { get; }

    decimal DomesticTransport { get; }

    decimal ForeignTransport { get; }

    DateOnly DateOfIntrastat { get; }
    string Shipping_FK { get; }

    string ShippingType_FK { get; }

    decimal Insured { get; }

    string ShippingPayroll_FK { get; }

    string ShippingPayment_FK { get; }

    string ShippingClass_FK { get; }

    /// <summary>
    /// The service list keys are a collection of strings, paired in name with the
    /// ShippingListServices collection of IShippingAdd. The payroll, payment and class members each
    /// hold a single key and a single IShippingAdd.
    /// </summary>
    IEnumerable<string> ShippingListServices_FKs { get; }

    string OssCountry_FK { get; }

    bool IsNotAccounting { get; }

    string Currency_FK { get; }

    /// <summary>
    /// This int amount sits next to the decimal ExchangeRate as two separate read values; nothing
    /// here combines them.
    /// </summary>
    int ExchangeRateAmount { get; }

    decimal ExchangeRate { get; }

    string VariableSymbol { get; }

    int IdokladAgenda { get; }

    int IdokladDocumentId { get; }

    Guid Guid { get; }

    bool IsSentToFiscal { get; }

    /// <summary>
    /// TotalWithVatHc and TotalWithVat are independent read values and neither is derived from the
    /// other here. VatRateSummaryHc repeats the same split for the VAT summaries.
    /// </summary>
    decimal TotalWithVatHc { get; }

    decimal TotalWithVat { get; }

    /// <summary>
    /// From here to the end, members return wrapper interfaces or collections of them rather than
    /// raw keys.
    /// </summary>
    INumericalSerie NumericalSerie { get; }

    IWarehouse TransferWarehouse { get; }

    ICentre Centre { get; }

    IJobOrder JobOrder { get; }

    IOperation Operation { get; }

    IShipping Shipping { get; }

    IShippingType ShippingType { get; }

    IShippingAdd ShippingPayroll { get; }

    IShippingAdd ShippingPayment { get; }

    IShippingAdd ShippingClass { get; }

    IEnumerable<IShippingAdd> ShippingListServices { get; }

    ICountry OssCountry { get; }

    ICurrency Currency { get; }

    ICountry DestinationDispatchCountry { get; }

    IEnumerable<IStockItem> StockItems { get; }

    IEnumerable<IPaymentMean> PaymentMeans { get; }

    IEnumerable<IRelatedDocument> RelatedDocuments { get; }

    IEnumerable<IFlagLink> FlagLinks { get; }

    IEnumerable<IInStoreDocumentUserField> UserFields { get; }

    IEnumerable<IAttachedDocument> AttachedDocuments { get; }

    IPartnerAddress PartnerAddress { get; }

    IDeliveryAddress DeliveryAddress { get; }

    IEnumerable<IVatRateSummary> VatRateSummary { get; }

    IEnumerable<IVatRateSummary> VatRateSummaryHc { get; }
}
