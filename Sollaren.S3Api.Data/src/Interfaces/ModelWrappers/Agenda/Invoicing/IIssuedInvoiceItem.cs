/*
 * Defines the read-only contract for one line of an issued invoice, wrapping the stored
 * IssuedInvoiceItem model. Callers get stored columns as plain values, coded columns as enums, and
 * references to other records both as raw _FK keys and as resolved wrapper objects. Every member
 * is get-only, so code holding this interface can read an item but never change it.
 */
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Base;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Invoicing;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Invoicing.Parts;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Bases;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Main.CodeList;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.AddressBook;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Stock.Document;

namespace Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Invoicing
{
    public interface IIssuedInvoiceItem : IIdentityWrapper<Models.Agenda.Invoicing.IssuedInvoiceItem>, IYearReferenceModel
    {
        /// <summary>
        /// Redeclared with new, which hides an inherited member of the same name, so code holding
        /// this interface reads this declaration; the implementing class overrides the base
        /// wrapper's Id to return the entity's own Id.
        /// </summary>
        new int Id { get; }
        int Year { get; }

        /// <summary>
        /// The owning invoice is reachable only through this key, since no invoice object is
        /// declared among the related objects below.
        /// </summary>
        int IssuedInvoice_FK { get; }
        int StockItem_FK { get; }
        /// <summary>
        /// Enum members such as Type, PriceType, WarrantyType and VatSpecialRegime are converted
        /// from stored model values by the implementation rather than stored as enums.
        /// </summary>
        ItemType Type { get; }
        string Description { get; }
        string Note { get; }
        string Catalogue { get; }
        string AmountUnit { get; }
        decimal Amount { get; }
        decimal VatRate { get; }
        decimal UnitPriceHc { get; }
        PriceType PriceType { get; }
        decimal DiscountPercentage { get; }
        string Operation_FK { get; }
        int Sequence { get; }
        string VatClassification_FK { get; }
        string Centre_FK { get; }
        string JobOrder_FK { get; }
        WarrantyType WarrantyType { get; }
        int Warranty { get; }
        decimal UnitPrice { get; }
        bool IsCosts { get; }
        bool IsDeposit { get; }
        bool IsTaxed { get; }
        bool IsNotDepositRateDifference { get; }
        int DocIdDepositRateDifference { get; }
        bool IsInverse { get; }
        string TransactionType { get; }
        string CountryOfOrigin_FK { get; }
        decimal Weight { get; }
        bool IsUserPrice { get; }
        DateOnly DateOfDepositTax { get; }
        string BarCode { get; }
        string ShortCut { get; }
        string Plu { get; }
        string SerialNumber { get; }
        DateOnly DateOfExpiration { get; }
        DateOnly DateOfPurchase { get; }
        int Supplier_FK { get; }
        string ReverseChargePossibleCode { get; }
        VatSpecialRegime VatSpecialRegime { get; }
        decimal VatRateSpecialRegime { get; }

        /// <summary>
        /// Declared non-nullable, unlike the related objects that follow, and the implementing
        /// class builds it in its constructor for every item it creates.
        /// </summary>
        IAccountAssignment AccountAssignment { get; }
        /// <summary>
        /// These related objects are nullable, so each must be checked for null before use even
        /// when the matching key property holds a value.
        /// </summary>
        IOperation? Operation { get; }
        IVatClassification? VatClassification { get; }
        ICentre? Centre { get; }
        IJobOrder? JobOrder { get; }
        ICountry? CountryOfOrigin { get; }
        ICompany? Supplier { get; }
        ICombinedNomenclature? ReverseChargeCode { get; }
        IStockItem? StockItem { get; }
        IDepositItem? DepositItem { get; }
    }
}
