/*
 * A read-only contract over the ProformaItem model for a proforma line. It exposes quantities,
 * prices, settlement dates, warehouse and article references, measure and movement units, and VAT
 * regime data. Lines can nest, because SubItems holds more IProformaItem values, so consumers have
 * to walk a tree rather than a flat list. Both IIssuedInvoice and IReceivedInvoice reuse this
 * single contract for their ProformaItems.
 */
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Base;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.AddressBook;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Base;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Inventory;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Product;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Bases;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Main.CodeList;
using Sollaren.S3Api.Data.Models.Agenda.Invoicing;

namespace Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Invoicing;

/// <summary>
/// This interface derives from IWrapper rather than IIdentityWrapper, which the other invoicing
/// wrappers here use, and it has no WrapperMapper attribute.
/// </summary>
public interface IProformaItem : IWrapper<ProformaItem>, IYearReferenceModel
{
    int Document_FK { get; }
    string? Description { get; }
    string? Note { get; }
    int Article_FK { get; }
    int Warehouse_FK { get; }
    decimal Amount { get; }
    /// <summary>
    /// RemainAmount is a separate decimal that is kept beside Amount.
    /// </summary>
    decimal RemainAmount { get; }
    decimal UnitPriceHc { get; }
    decimal VatRate { get; }
    PriceType PriceType { get; }
    decimal DiscountPercentage { get; }
    decimal EstimatedPurchasePrice { get; }
    DateOnly DateOfIssue { get; }
    /// <summary>
    /// Here the settlement dates are non-nullable DateOnly values, unlike the nullable settlement
    /// dates on the invoice headers.
    /// </summary>
    DateOnly DateOfSettleFirst { get; }
    DateOnly DateOfSettleBy { get; }
    DateOnly DateOfSettled { get; }
    int Number { get; }
    int MasterNumber { get; }
    string? AmountUnit { get; }
    string? Catalogue { get; }
    string? BarCode { get; }
    BarCodeType BarCodeType { get; }
    WarrantyType WarrantyType { get; }
    int Warranty { get; }
    decimal SubItemAmount { get; }
    int DecimalPlacesMeasureUnit { get; }
    string? ShortCut { get; }
    int Sequence { get; }
    string? Operation_FK { get; }
    string? JobOrder_FK { get; }
    string? Centre_FK { get; }
    string? PriceLevel_FK { get; }
    int PriceList_FK { get; }
    bool IsNotReserved { get; }
    string? Plu { get; }
    decimal UnitPrice { get; }
    string? TransactionType { get; }
    string? CountryOfOrigin_FK { get; }
    decimal Weight { get; }
    string? SerialNumber { get; }
    DateOnly DateOfExpiration { get; }
    DateOnly DateOfPurchase { get; }
    int Supplier_FK { get; }
    bool IsUserPrice { get; }
    /// <summary>
    /// The movement-unit members form a group: the unit name, an amount, a coefficient and a price.
    /// </summary>
    string? MovementUnit { get; }
    decimal AmountMovementUnit { get; }
    decimal CoefficientMovementUnit { get; }
    decimal PriceMovementUnit { get; }
    VatSpecialRegime VatSpecialRegime { get; }
    decimal VatRateSpecialRegime { get; }
    string? ReverseChargeCode_FK { get; }

    /// <summary>
    /// Article and Warehouse are non-null, matching their int keys. The remaining navigations are
    /// nullable.
    /// </summary>
    IArticle Article { get; }
    IWarehouse Warehouse { get; }
    IOperation? Operation { get; }
    IJobOrder? JobOrder { get; }
    ICentre? Centre { get; }
    IPriceLevel? PriceLevel { get; }
    IWarehouse? PriceList { get; }
    ICountry? CountryOfOrigin { get; }
    ICompany? Supplier { get; }
    ICombinedNomenclature? ReverseChargeCode { get; }
    IEnumerable<ISerialNumber> ItemSerialNumbers { get; }
    /// <summary>
    /// A sub-item uses the same type, so each sub-item can have its own SubItems. Code that walks
    /// the collection has to recurse to reach every level.
    /// </summary>
    IEnumerable<IProformaItem> SubItems { get; }
}
