/*
 * A read-only contract over the IssuedInvoiceItem model for a single line of an issued invoice. It
 * covers quantity, prices, VAT and discount, warranty, traceability fields and keys, plus resolved
 * wrappers for the referenced records. Nullable annotations mark which keys and navigations may be
 * absent, so callers must null-check them before use.
 */
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Base;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Invoicing;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.AddressBook;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Invoicing.Parts;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Stock.Document;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Bases;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Main.CodeList;
using Sollaren.S3Api.Data.Models.Agenda.Invoicing;

namespace Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Invoicing;

/// <summary>
/// Unlike IIssuedInvoice, this interface carries no WrapperMapper attribute.
/// </summary>
public interface IIssuedInvoiceItem : IIdentityWrapper<IssuedInvoiceItem>, IYearReferenceModel
{
    /// <summary>
    /// This key points back at the owning invoice, and IIssuedInvoice.Items exposes the lines in
    /// the other direction.
    /// </summary>
    int IssuedInvoice_FK { get; }
    int StockItem_FK { get; }
    ItemType Type { get; }
    string Description { get; }
    string? Note { get; }
    string? Catalogue { get; }
    string? AmountUnit { get; }
    decimal Amount { get; }
    decimal VatRate { get; }
    decimal UnitPriceHc { get; }
    PriceType PriceType { get; }
    decimal DiscountPercentage { get; }
    string? Operation_FK { get; }
    int Sequence { get; }
    string VatClassification_FK { get; }
    string? Centre_FK { get; }
    string? JobOrder_FK { get; }
    WarrantyType WarrantyType { get; }
    int Warranty { get; }
    decimal UnitPrice { get; }
    bool IsCosts { get; }
    /// <summary>
    /// IsDeposit sits beside the nullable DepositItem navigation at the end, which exposes the
    /// deposit record whose InvoiceItem_FK refers to a line.
    /// </summary>
    bool IsDeposit { get; }
    bool IsTaxed { get; }
    bool IsNotDepositRateDifference { get; }
    int DocIdDepositRateDifference { get; }
    bool IsInverse { get; }
    string? TransactionType { get; }
    string? CountryOfOrigin_FK { get; }
    decimal Weight { get; }
    bool IsUserPrice { get; }
    DateOnly DateOfDepositTax { get; }
    string? BarCode { get; }
    string? ShortCut { get; }
    string? Plu { get; }
    string? SerialNumber { get; }
    DateOnly DateOfExpiration { get; }
    DateOnly DateOfPurchase { get; }
    int Supplier_FK { get; }
    string? ReverseChargePossibleCode { get; }
    VatSpecialRegime VatSpecialRegime { get; }
    decimal VatRateSpecialRegime { get; }
    /// <summary>
    /// Every navigation here is nullable except VatClassification, which matches its non-null
    /// VatClassification_FK string.
    /// </summary>
    IOperation? Operation { get; }
    IVatClassification VatClassification { get; }
    ICentre? Centre { get; }
    IJobOrder? JobOrder { get; }
    IAccountAssignment? AccountAssignment { get; }
    ICountry? CountryOfOrigin { get; }
    ICompany? Supplier { get; }
    ICombinedNomenclature? ReverseChargeCode { get; }
    IStockItem? StockItem { get; }
    IDepositItem? DepositItem { get; }
}
