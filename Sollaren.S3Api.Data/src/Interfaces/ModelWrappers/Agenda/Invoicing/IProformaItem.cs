/*
 * Defines the read-only contract for one line of a proforma document, wrapping the stored
 * ProformaItem model. It has the same shape as the issued invoice item contract: raw values,
 * parsed enums, raw keys and related wrapper objects. It adds settlement dates, numbering,
 * movement-unit quantities and price-level and price-list references. Items can nest, because each
 * line exposes child lines of its own type.
 */
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Base;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Base;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Inventory;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Bases;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Product;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Main.CodeList;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.AddressBook;

namespace Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Invoicing
{
    /// <summary>
    /// Derives from IWrapper rather than the identity variant and declares no Id of its own, unlike
    /// IIssuedInvoiceItem, which redeclares one.
    /// </summary>
    public interface IProformaItem : IWrapper<Models.Agenda.Invoicing.ProformaItem>, IYearReferenceModel
    {
        int Year { get; }
        int Document_FK { get; }
        string Description { get; }
        string Note { get; }
        int Article_FK { get; }
        int Warehouse_FK { get; }
        decimal Amount { get; }
        decimal RemainAmount { get; }
        decimal UnitPriceHc { get; }
        decimal VatRate { get; }
        PriceType PriceType { get; }
        decimal DiscountPercentage { get; }
        decimal EstimatedPurchasePrice { get; }
        DateOnly DateOfIssue { get; }
        DateOnly DateOfSettleFirst { get; }
        DateOnly DateOfSettleBy { get; }
        DateOnly DateOfSettled { get; }
        int Number { get; }
        int MasterNumber { get; }
        string AmountUnit { get; }
        string Catalogue { get; }
        string BarCode { get; }
        BarCodeType BarCodeType { get; }
        WarrantyType WarrantyType { get; }
        int Warranty { get; }
        decimal SubItemAmount { get; }
        int DecimalPlacesMeasureUnit { get; }
        string ShortCut { get; }
        int Sequence { get; }
        string Operation_FK { get; }
        string JobOrder_FK { get; }
        string Centre_FK { get; }
        /// <summary>
        /// PriceLevel_FK is a string key while PriceList_FK is an int key, so the two cannot be
        /// compared or joined as the same kind of value.
        /// </summary>
        string PriceLevel_FK { get; }
        int PriceList_FK { get; }
        bool IsNotReserved { get; }
        string Plu { get; }
        decimal UnitPrice { get; }
        string TransactionType { get; }
        string CountryOfOrigin_FK { get; }
        decimal Weight { get; }
        string SerialNumber { get; }
        DateOnly DateOfExpiration { get; }
        DateOnly DateOfPurchase { get; }
        int Supplier_FK { get; }
        bool IsUserPrice { get; }
        string MovementUnit { get; }
        decimal AmountMovementUnit { get; }
        decimal CoefficientMovementUnit { get; }
        decimal PriceMovementUnit { get; }
        VatSpecialRegime VatSpecialRegime { get; }
        decimal VatRateSpecialRegime { get; }
        string ReverseChargeCode_FK { get; }

        /// <summary>
        /// Article and Warehouse are declared non-nullable, while every related object after them
        /// may be null and needs a check before use.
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
        /// <summary>
        /// A sequence of serial-number wrappers, kept separate from the single SerialNumber string
        /// declared above.
        /// </summary>
        IEnumerable<ISerialNumber> ItemSerialNumbers { get; }
        /// <summary>
        /// Child lines of the same type, so a proforma line forms a tree; code that walks SubItems
        /// recursively must be prepared for any depth the data holds.
        /// </summary>
        IEnumerable<IProformaItem> SubItems { get; }
    }
}
