/*
 * Implements the issued-invoice-line contract as a thin wrapper over the stored IssuedInvoiceItem
 * model. Almost every property is an expression body that reads OriginalEntity at each access.
 * These properties pass values through unchanged, turn coded columns into enums with the Parse*
 * extension methods, or turn stored dates into DateOnly with the base wrapper's MapDateOnly.
 * Related objects are get-only auto-properties, so only the constructor can set them. The
 * constructor is private, and instances come from Create, which wraps a model and builds its
 * account assignment once.
 */
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Base;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Invoicing;
using Sollaren.S3Api.Data.Extensions;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.AddressBook;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Invoicing;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Invoicing.Parts;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Stock.Document;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Main.CodeList;
using Sollaren.S3Api.Data.ModelWrappers.Agenda.Invoicing.Parts;
using Sollaren.S3Api.Data.ModelWrappers.Bases;
using IssuedInvoiceItemModel = Sollaren.S3Api.Data.Models.Agenda.Invoicing.IssuedInvoiceItem;

namespace Sollaren.S3Api.Data.ModelWrappers.Agenda.Invoicing
{
    public class IssuedInvoiceItem : IdentityWrapper<IssuedInvoiceItemModel>, IIssuedInvoiceItem
    {
        /// <summary>
        /// Overrides the base wrapper's Id so that it reads straight from the entity, like the
        /// other scalar properties.
        /// </summary>
        public override int Id => OriginalEntity.Id;
        public int Year => OriginalEntity.Year;
        public int IssuedInvoice_FK => OriginalEntity.IssuedInvoice_FK;
        public int StockItem_FK => OriginalEntity.StockItem_FK;
        /// <summary>
        /// Parsed again on every read, because the expression body keeps no result; read the value
        /// once into a local when it is used in a loop.
        /// </summary>
        public ItemType Type => OriginalEntity.Type.ParseItemType();
        public string Description => OriginalEntity.Description;
        public string Note => OriginalEntity.Note;
        public string Catalogue => OriginalEntity.Catalogue;
        public string AmountUnit => OriginalEntity.AmountUnit;
        public decimal Amount => OriginalEntity.Amount;
        public decimal VatRate => OriginalEntity.VatRate;
        public decimal UnitPriceHc => OriginalEntity.UnitPriceHc;
        public PriceType PriceType => OriginalEntity.PriceType.ParsePriceType();
        public decimal DiscountPercentage => OriginalEntity.DiscountPercentage;
        public string Operation_FK => OriginalEntity.Operation_FK;
        public int Sequence => OriginalEntity.Sequence;
        public string VatClassification_FK => OriginalEntity.VatClassification_FK;
        public string Centre_FK => OriginalEntity.Centre_FK;
        public string JobOrder_FK => OriginalEntity.JobOrder_FK;
        public WarrantyType WarrantyType => OriginalEntity.WarrantyType.ParseWarrantyType();
        public int Warranty => OriginalEntity.Warranty;
        public decimal UnitPrice => OriginalEntity.UnitPrice;
        public bool IsCosts => OriginalEntity.IsCosts;
        public bool IsDeposit => OriginalEntity.IsDeposit;
        public bool IsTaxed => OriginalEntity.IsTaxed;
        public bool IsNotDepositRateDifference => OriginalEntity.IsNotDepositRateDifference;
        public int DocIdDepositRateDifference => OriginalEntity.DocIdDepositRateDifference;
        public bool IsInverse => OriginalEntity.IsInverse;
        public string? TransactionType => OriginalEntity.TransactionType;
        public string? CountryOfOrigin_FK => OriginalEntity.CountryOfOrigin_FK;
        public decimal Weight => OriginalEntity.Weight;
        public bool IsUserPrice => OriginalEntity.IsUserPrice;
        /// <summary>
        /// MapDateOnly comes from the base wrapper, so all three date properties here follow the
        /// same conversion rules from the stored value to DateOnly.
        /// </summary>
        public DateOnly DateOfDepositTax => MapDateOnly(OriginalEntity.DateOfDepositTax);
        public string? BarCode => OriginalEntity.BarCode;
        public string? ShortCut => OriginalEntity.ShortCut;
        public string? Plu => OriginalEntity.Plu;
        public string? SerialNumber => OriginalEntity.SerialNumber;
        public DateOnly DateOfExpiration => MapDateOnly(OriginalEntity.DateOfExpiration);
        public DateOnly DateOfPurchase => MapDateOnly(OriginalEntity.DateOfPurchase);
        public int Supplier_FK => OriginalEntity.Supplier_FK;
        public string ReverseChargePossibleCode => OriginalEntity.ReverseChargePossibleCode;
        public VatSpecialRegime VatSpecialRegime => OriginalEntity.VatSpecialRegime.ParseVatSpecialRegime();
        public decimal VatRateSpecialRegime => OriginalEntity.VatRateSpecialRegime;
        /// <summary>
        /// Unlike the scalar properties above, these hold values fixed at construction, so later
        /// changes to the wrapped model are not reflected in them.
        /// </summary>
        public IAccountAssignment AccountAssignment { get; }
        public IOperation? Operation { get; }
        public IVatClassification? VatClassification { get; }
        public ICentre? Centre { get; }
        public IJobOrder? JobOrder { get; }
        public ICountry? CountryOfOrigin { get; }
        public ICompany? Supplier { get; }
        public ICombinedNomenclature? ReverseChargeCode { get; }
        public IStockItem? StockItem { get; }
        public IDepositItem? DepositItem { get; }

        /// <summary>
        /// Private, which leaves Create as the public way to build an item; the base constructor
        /// runs before this body, so OriginalEntity and Year are readable here.
        /// </summary>
        private IssuedInvoiceItem(IssuedInvoiceItemModel originalEntity) : base(originalEntity)
        {
            // Built once from the entity's account-assignment key and the item's Year. The Parts.
            // prefix is needed because, inside this class, the bare name AccountAssignment refers
            // to the property rather than to the type in the Parts namespace.
            AccountAssignment = Parts.AccountAssignment.Create(OriginalEntity.AccountAssignment_FK, Year);
        }

        /// <summary>
        /// Returns the interface type, so callers depend on IIssuedInvoiceItem and not on this
        /// concrete class.
        /// </summary>
        public static IIssuedInvoiceItem Create(IssuedInvoiceItemModel issuedInvoiceItem) => new IssuedInvoiceItem(issuedInvoiceItem);
    }
}
