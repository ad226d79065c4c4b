/*
 * Wraps a persisted received-invoice line model and exposes it through IReceivedInvoiceItem.
 * Scalar properties read the entity on every access. Coded columns such as item, price, warranty
 * and VAT special-regime types are parsed into enums by extension methods, and date columns go
 * through MapDateOnly. The constructor builds only the account assignment. Instances are created
 * through Create, mirroring the invoice wrapper.
 */
using Sollaren.S3Api.Data.ModelWrappers.Bases;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Invoicing;
using Sollaren.S3Api.Data.Models.Agenda.Invoicing;
using Sollaren.S3Api.Data.Extensions;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Invoicing;
using Sollaren.S3Api.Data.ModelWrappers.Agenda.Invoicing.Parts;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Invoicing.Parts;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Main.CodeList;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Stock.Document;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Base;

namespace Sollaren.S3Api.Data.ModelWrappers.Agenda.Invoicing;

public class ReceivedInvoiceItem : IdentityWrapper<Models.Agenda.Invoicing.ReceivedInvoiceItem>, IReceivedInvoiceItem
{
    /// <summary>
    /// Reads the key from the wrapped entity instead of storing it in the base wrapper.
    /// </summary>
    public override int Id => OriginalEntity.Id;

    public int Year => OriginalEntity.Year;

    /// <summary>
    /// The parent link is an integer column, unlike the string _FK columns used for the other
    /// references in this class.
    /// </summary>
    public int ReceivedInvoice_FK => OriginalEntity.ReceivedInvoice_FK;

    public int StockItem_FK => OriginalEntity.StockItem_FK;

    /// <summary>
    /// ParseItemType runs on each read, so repeated reads repeat the parse.
    /// </summary>
    public ItemType Type => OriginalEntity.Type.ParseItemType();

    public string Description => OriginalEntity.Description;

    public string Note => OriginalEntity.Note;

    public string Catalogue => OriginalEntity.Catalogue;

    public string AmountUnit => OriginalEntity.AmountUnit;

    /// <summary>
    /// Amount, VatRate and the unit prices are passed through unchanged. No line total, discount or
    /// VAT amount is derived in this class.
    /// </summary>
    public decimal Amount => OriginalEntity.Amount;

    public decimal VatRate => OriginalEntity.VatRate;

    public decimal UnitPriceHc => OriginalEntity.UnitPriceHc;

    /// <summary>
    /// Parsed on every access. The enum is only exposed and is not used to adjust UnitPrice or
    /// UnitPriceHc here.
    /// </summary>
    public PriceType PriceType => OriginalEntity.PriceType.ParsePriceType();

    public decimal DiscountPercentage => OriginalEntity.DiscountPercentage;

    public string Operation_FK => OriginalEntity.Operation_FK;

    public int Sequence => OriginalEntity.Sequence;

    public string VatClassification_FK => OriginalEntity.VatClassification_FK;

    public string Centre_FK => OriginalEntity.Centre_FK;

    public string JobOrder_FK => OriginalEntity.JobOrder_FK;

    /// <summary>
    /// WarrantyType is parsed from the entity, while Warranty is returned as a raw integer. Nothing
    /// here combines the two.
    /// </summary>
    public WarrantyType WarrantyType => OriginalEntity.WarrantyType.ParseWarrantyType();

    public int Warranty => OriginalEntity.Warranty;

    public decimal UnitPrice => OriginalEntity.UnitPrice;

    public bool IsCosts => OriginalEntity.IsCosts;

    public bool IsDeposit => OriginalEntity.IsDeposit;

    public bool IsTaxed => OriginalEntity.IsTaxed;

    public bool IsNotDepositRateDifference => OriginalEntity.IsNotDepositRateDifference;

    public int DocIdDepositRateDifference => OriginalEntity.DocIdDepositRateDifference;

    public bool IsInverse => OriginalEntity.IsInverse;

    public string TransactionType => OriginalEntity.TransactionType;

    public string CountryOfOrigin_FK => OriginalEntity.CountryOfOrigin_FK;

    public decimal Weight => OriginalEntity.Weight;

    public bool IsUserPrice => OriginalEntity.IsUserPrice;

    /// <summary>
    /// Like DateOfExpiration, converted through MapDateOnly on each read.
    /// </summary>
    public DateOnly DateOfDepositTax => MapDateOnly(OriginalEntity.DateOfDepositTax);

    public string BarCode => OriginalEntity.BarCode;

    public string ShortCut => OriginalEntity.ShortCut;

    public string Plu => OriginalEntity.Plu;

    public string SerialNumber => OriginalEntity.SerialNumber;

    public DateOnly DateOfExpiration => MapDateOnly(OriginalEntity.DateOfExpiration);

    public string ReverseChargePossibleCode => OriginalEntity.ReverseChargePossibleCode;

    /// <summary>
    /// Only the regime code is parsed into an enum. VatRateSpecialRegime is a separate raw column
    /// and is not checked against it.
    /// </summary>
    public VatSpecialRegime VatSpecialRegime => OriginalEntity.VatSpecialRegime.ParseVatSpecialRegime();

    public decimal VatRateSpecialRegime => OriginalEntity.VatRateSpecialRegime;

    public IAccountAssignment AccountAssignment { get; }

    public IOperation Operation { get; }

    public IVatClassification VatClassification { get; }

    public ICentre Centre { get; }

    public IJobOrder JobOrder { get; }

    public ICountry CountryOfOrigin { get; }

    public ICombinedNomenclature ReverseChargeCode { get; }

    public IStockItem StockItem { get; }

    public IDepositItem DepositItem { get; }

    /// <summary>
    /// Builds the assignment from the line's own AccountAssignment_FK and Year, not from the parent
    /// invoice's values, so a line's assignment can differ from its invoice's.
    /// </summary>
    private ReceivedInvoiceItem(Models.Agenda.Invoicing.ReceivedInvoiceItem originalEntity) : base(originalEntity)
    {
        AccountAssignment = Parts.AccountAssignment.Create(OriginalEntity.AccountAssignment_FK, Year);
    }

    /// <summary>
    /// The only way to build the wrapper, since the constructor is private.
    /// </summary>
    public static IReceivedInvoiceItem Create(Models.Agenda.Invoicing.ReceivedInvoiceItem receivedInvoiceItem)
    {
        return new ReceivedInvoiceItem(receivedInvoiceItem);
    }
}
