/*
 * Implements the proforma-line contract as a thin wrapper over the stored ProformaItem model.
 * Scalar properties are expression bodies that read OriginalEntity on every access. Most of them
 * pass the value through, coded columns become enums through the Parse* extension methods, and
 * stored dates become DateOnly through the base wrapper's MapDateOnly. Related objects and the two
 * collections are get-only auto-properties, so they can be assigned only during construction. The
 * constructor is private, and instances are made through the static Create factory.
 */
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Base;
using Sollaren.S3Api.Data.Extensions;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.AddressBook;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Base;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Inventory;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Invoicing;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Product;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Main.CodeList;
using Sollaren.S3Api.Data.ModelWrappers.Bases;
using ProformaItemModel = Sollaren.S3Api.Data.Models.Agenda.Invoicing.ProformaItem;

namespace Sollaren.S3Api.Data.ModelWrappers.Agenda.Invoicing
{
    /// <summary>
    /// Derives from Wrapper rather than IdentityWrapper, so, unlike IssuedInvoiceItem, it has no Id
    /// to override.
    /// </summary>
    public class ProformaItem : Wrapper<ProformaItemModel>, IProformaItem
    {
        public int Year => OriginalEntity.Year;
        public int Document_FK => OriginalEntity.Document_FK;
        public string Description => OriginalEntity.Description;
        public string Note => OriginalEntity.Note;
        public int Article_FK => OriginalEntity.Article_FK;
        public int Warehouse_FK => OriginalEntity.Warehouse_FK;
        public decimal Amount => OriginalEntity.Amount;
        public decimal RemainAmount => OriginalEntity.RemainAmount;
        public decimal UnitPriceHc => OriginalEntity.UnitPriceHc;
        public decimal VatRate => OriginalEntity.VatRate;
        /// <summary>
        /// Converted from the stored value on each read and never cached, so repeated reads repeat
        /// the parse; the same holds for BarCodeType, WarrantyType and VatSpecialRegime below.
        /// </summary>
        public PriceType PriceType => OriginalEntity.PriceType.ParsePriceType();
        public decimal DiscountPercentage => OriginalEntity.DiscountPercentage;
        public decimal EstimatedPurchasePrice => OriginalEntity.EstimatedPurchasePrice;
        /// <summary>
        /// The issue date and the three settlement dates all pass through the base helper, so they
        /// share its conversion rules and change together if that helper changes.
        /// </summary>
        public DateOnly DateOfIssue => MapDateOnly(OriginalEntity.DateOfIssue);
        public DateOnly DateOfSettleFirst => MapDateOnly(OriginalEntity.DateOfSettleFirst);
        public DateOnly DateOfSettleBy => MapDateOnly(OriginalEntity.DateOfSettleBy);
        public DateOnly DateOfSettled => MapDateOnly(OriginalEntity.DateOfSettled);
        public int Number => OriginalEntity.Number;
        public int MasterNumber => OriginalEntity.MasterNumber;
        public string AmountUnit => OriginalEntity.AmountUnit;
        public string Catalogue => OriginalEntity.Catalogue;
        public string BarCode => OriginalEntity.BarCode;
        /// <summary>
        /// The stored barcode type is parsed into the BarCodeType enum on every read, while BarCode
        /// above is passed through as stored.
        /// </summary>
        public BarCodeType BarCodeType => OriginalEntity.BarCodeType.ParseBarCodeType();
        public WarrantyType WarrantyType => OriginalEntity.WarrantyType.ParseWarrantyType();
        public int Warranty => OriginalEntity.Warranty;
        public decimal SubItemAmount => OriginalEntity.SubItemAmount;
        public int DecimalPlacesMeasureUnit => OriginalEntity.DecimalPlacesMeasureUnit;
        public string ShortCut => OriginalEntity.ShortCut;
        public int Sequence => OriginalEntity.Sequence;
        public string Operation_FK => OriginalEntity.Operation_FK;
        public string JobOrder_FK => OriginalEntity.JobOrder_FK;
        public string Centre_FK => OriginalEntity.Centre_FK;
        public string PriceLevel_FK => OriginalEntity.PriceLevel_FK;
        /// <summary>
        /// This key is an int, while PriceLevel_FK just above is a string, which matches the
        /// differing key types declared in IProformaItem.
        /// </summary>
        public int PriceList_FK => OriginalEntity.PriceList_FK;
        public bool IsNotReserved => OriginalEntity.IsNotReserved;
        public string Plu => OriginalEntity.Plu;
        public decimal UnitPrice => OriginalEntity.UnitPrice;
        public string TransactionType => OriginalEntity.TransactionType;
        public string CountryOfOrigin_FK => OriginalEntity.CountryOfOrigin_FK;
        public decimal Weight => OriginalEntity.Weight;
        public string SerialNumber => OriginalEntity.SerialNumber;
        public DateOnly DateOfExpiration => MapDateOnly(OriginalEntity.DateOfExpiration);
        public DateOnly DateOfPurchase => MapDateOnly(OriginalEntity.DateOfPurchase);
        public int Supplier_FK => OriginalEntity.Supplier_FK;
        public bool IsUserPrice => OriginalEntity.IsUserPrice;
        public string MovementUnit => OriginalEntity.MovementUnit;
        /// <summary>
        /// The movement-unit values are passed through as stored; this wrapper applies no
        /// coefficient or conversion between them and Amount or UnitPrice.
        /// </summary>
        public decimal AmountMovementUnit => OriginalEntity.AmountMovementUnit;
        public decimal CoefficientMovementUnit => OriginalEntity.CoefficientMovementUnit;
        public decimal PriceMovementUnit => OriginalEntity.PriceMovementUnit;
        public VatSpecialRegime VatSpecialRegime => OriginalEntity.VatSpecialRegime.ParseVatSpecialRegime();
        public decimal VatRateSpecialRegime => OriginalEntity.VatRateSpecialRegime;
        public string ReverseChargeCode_FK => OriginalEntity.ReverseChargeCode_FK;
        /// <summary>
        /// Get-only auto-properties with no backing expression, so the values they return are fixed
        /// at construction time and do not follow later changes to the model.
        /// </summary>
        public IArticle Article { get; }
        public IWarehouse Warehouse { get; }
        public IOperation? Operation { get; }
        public IJobOrder? JobOrder { get; }
        public ICentre? Centre { get; }
        public IPriceLevel? PriceLevel { get; }
        public IWarehouse? PriceList { get; }
        public ICountry? CountryOfOrigin { get; }
        public ICompany? Supplier { get; }
        public ICombinedNomenclature? ReverseChargeCode { get; }
        /// <summary>
        /// Exposed as IEnumerable, so callers can enumerate these collections but cannot add or
        /// remove items through this interface.
        /// </summary>
        public IEnumerable<ISerialNumber> ItemSerialNumbers { get; }
        public IEnumerable<IProformaItem> SubItems { get; }

        /// <summary>
        /// Private, leaving Create as the public way to build an item; the body only passes the
        /// model to the base constructor, which holds it as OriginalEntity.
        /// </summary>
        private ProformaItem(ProformaItemModel originalEntity) : base(originalEntity)
        {
        }

        /// <summary>
        /// Returns the interface type so callers depend on IProformaItem; every later read of a
        /// scalar property goes back to the wrapped model passed in here.
        /// </summary>
        public static IProformaItem Create(ProformaItemModel proformaItem) => new ProformaItem(proformaItem);
    }
}
