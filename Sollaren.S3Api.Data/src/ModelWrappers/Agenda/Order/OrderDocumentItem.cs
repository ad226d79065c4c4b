using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Base;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Order;
using Sollaren.S3Api.Data.Extensions;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.AddressBook;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Base;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Inventory;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Order;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Order.Parts;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Product;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Main.CodeList;
using Sollaren.S3Api.Data.ModelWrappers.Agenda.Base;
using Sollaren.S3Api.Data.ModelWrappers.Agenda.Order.Parts;
using Sollaren.S3Api.Data.ModelWrappers.Bases;

namespace Sollaren.S3Api.Data.ModelWrappers.Agenda.Order;

/// <summary>
/// <inheritdoc cref="IOrderDocumentItem"/>
/// </summary>
public class OrderDocumentItem : Wrapper<Models.Agenda.Order.OrderDocumentItem>, IOrderDocumentItem
{
    /// <summary>
    /// <inheritdoc cref="IOrderDocumentItem.Year"/>
    /// </summary>
    public int Year => OriginalEntity.Year;
    /// <summary>
    /// <inheritdoc cref="IOrderDocumentItem.Description"/>
    /// </summary>
    public string Description => OriginalEntity.Description;
    /// <summary>
    /// <inheritdoc cref="IOrderDocumentItem.Note"/>
    /// </summary>
    public string Note => OriginalEntity.Note;
    /// <summary>
    /// <inheritdoc cref="IOrderDocumentItem.Amount"/>
    /// </summary>
    public decimal Amount => OriginalEntity.Amount;
    /// <summary>
    /// <inheritdoc cref="IOrderDocumentItem.RemainAmount"/>
    /// </summary>
    public decimal RemainAmount => OriginalEntity.RemainAmount;
    /// <summary>
    /// <inheritdoc cref="IOrderDocumentItem.UnitPriceHc"/>
    /// </summary>
    public decimal UnitPriceHc => OriginalEntity.UnitPriceHc;
    /// <summary>
    /// <inheritdoc cref="IOrderDocumentItem.VatRate"/>
    /// </summary>
    public decimal VatRate => OriginalEntity.VatRate;
    /// <summary>
    /// <inheritdoc cref="IOrderDocumentItem.PriceType"/>
    /// </summary>
    public PriceType PriceType => OriginalEntity.PriceType.ParsePriceType();
    /// <summary>
    /// <inheritdoc cref="IOrderDocumentItem.DiscountPercentage"/>
    /// </summary>
    public decimal DiscountPercentage => OriginalEntity.DiscountPercentage;
    /// <summary>
    /// <inheritdoc cref="IOrderDocumentItem.EstimatedPurchasePrice"/>
    /// </summary>
    public decimal EstimatedPurchasePrice => OriginalEntity.EstimatedPurchasePrice;
    /// <summary>
    /// <inheritdoc cref="IOrderDocumentItem.DateOfIssue"/>
    /// </summary>
    public DateOnly DateOfIssue => MapDateOnly(OriginalEntity.DateOfIssue);
    /// <summary>
    /// <inheritdoc cref="IOrderDocumentItem.DateOfSettleFirst"/>
    /// </summary>
    public DateOnly DateOfSettleFirst => MapDateOnly(OriginalEntity.DateOfSettleFirst);
    /// <summary>
    /// <inheritdoc cref="IOrderDocumentItem.DateOfSettleBy"/>
    /// </summary>
    public DateOnly DateOfSettleBy => MapDateOnly(OriginalEntity.DateOfSettleBy);
    /// <summary>
    /// <inheritdoc cref="IOrderDocumentItem.DateOfSettled"/>
    /// </summary>
    public DateOnly DateOfSettled => MapDateOnly(OriginalEntity.DateOfSettled);
    /// <summary>
    /// <inheritdoc cref="IOrderDocumentItem.Number"/>
    /// </summary>
    public int Number => OriginalEntity.Number;
    /// <summary>
    /// <inheritdoc cref="IOrderDocumentItem.MasterNumber"/>
    /// </summary>
    public int MasterNumber => OriginalEntity.MasterNumber;
    /// <summary>
    /// <inheritdoc cref="IOrderDocumentItem.AmountUnit"/>
    /// </summary>
    public string AmountUnit => OriginalEntity.AmountUnit;
    /// <summary>
    /// <inheritdoc cref="IOrderDocumentItem.Catalogue"/>
    /// </summary>
    public string Catalogue => OriginalEntity.Catalogue;
    /// <summary>
    /// <inheritdoc cref="IOrderDocumentItem.BarCode"/>
    /// </summary>
    public string BarCode => OriginalEntity.BarCode;
    /// <summary>
    /// <inheritdoc cref="IOrderDocumentItem.BarCodeType"/>
    /// </summary>
    public OrderDocumentItemBarCodeType? BarCodeType => ParseBarCodeType();
    /// <summary>
    /// <inheritdoc cref="IOrderDocumentItem.WarrantyType"/>
    /// </summary>
    public WarrantyType WarrantyType => OriginalEntity.WarrantyType.ParseWarrantyType();
    /// <summary>
    /// <inheritdoc cref="IOrderDocumentItem.Warranty"/>
    /// </summary>
    public int Warranty => OriginalEntity.Warranty;
    /// <summary>
    /// <inheritdoc cref="IOrderDocumentItem.SubItemAmount"/>
    /// </summary>
    public decimal SubItemAmount => OriginalEntity.SubItemAmount;
    /// <summary>
    /// <inheritdoc cref="IOrderDocumentItem.DecimalPlacesMeasureUnit"/>
    /// </summary>
    public int DecimalPlacesMeasureUnit => OriginalEntity.DecimalPlacesMeasureUnit;
    /// <summary>
    /// <inheritdoc cref="IOrderDocumentItem.ShortCut"/>
    /// </summary>
    public string ShortCut => OriginalEntity.ShortCut;
    /// <summary>
    /// <inheritdoc cref="IOrderDocumentItem.Sequence"/>
    /// </summary>
    public int Sequence => OriginalEntity.Sequence;
    /// <summary>
    /// <inheritdoc cref="IOrderDocumentItem.IsNotReserved"/>
    /// </summary>
    public bool IsNotReserved => OriginalEntity.IsNotReserved;
    /// <summary>
    /// <inheritdoc cref="IOrderDocumentItem.Plu"/>
    /// </summary>
    public string Plu => OriginalEntity.Plu;
    /// <summary>
    /// <inheritdoc cref="IOrderDocumentItem.UnitPrice"/>
    /// </summary>
    public decimal UnitPrice => OriginalEntity.UnitPrice;
    /// <summary>
    /// <inheritdoc cref="IOrderDocumentItem.TransactionType"/>
    /// </summary>
    public string TransactionType => OriginalEntity.TransactionType;
    /// <summary>
    /// <inheritdoc cref="IOrderDocumentItem.Weight"/>
    /// </summary>
    public decimal Weight => OriginalEntity.Weight;
    /// <summary>
    /// <inheritdoc cref="IOrderDocumentItem.SerialNumber"/>
    /// </summary>
    public string SerialNumber => OriginalEntity.SerialNumber;
    /// <summary>
    /// <inheritdoc cref="IOrderDocumentItem.DateOfExpiration"/>
    /// </summary>
    public DateOnly DateOfExpiration => MapDateOnly(OriginalEntity.DateOfExpiration);
    /// <summary>
    /// <inheritdoc cref="IOrderDocumentItem.DateOfPurchase"/>
    /// </summary>
    public DateOnly DateOfPurchase => MapDateOnly(OriginalEntity.DateOfPurchase);
    /// <summary>
    /// <inheritdoc cref="IOrderDocumentItem.IsUserPrice"/>
    /// </summary>
    public bool IsUserPrice => OriginalEntity.IsUserPrice;
    /// <summary>
    /// <inheritdoc cref="IOrderDocumentItem.MovementUnit"/>
    /// </summary>
    public string MovementUnit => OriginalEntity.MovementUnit;
    /// <summary>
    /// <inheritdoc cref="IOrderDocumentItem.AmountMovementUnit"/>
    /// </summary>
    public decimal AmountMovementUnit => OriginalEntity.AmountMovementUnit;
    /// <summary>
    /// <inheritdoc cref="IOrderDocumentItem.CoefficientMovementUnit"/>
    /// </summary>
    public decimal CoefficientMovementUnit => OriginalEntity.CoefficientMovementUnit;
    /// <summary>
    /// <inheritdoc cref="IOrderDocumentItem.PriceMovementUnit"/>
    /// </summary>
    public decimal PriceMovementUnit => OriginalEntity.PriceMovementUnit;
    /// <summary>
    /// <inheritdoc cref="IOrderDocumentItem.VatSpecialRegime"/>
    /// </summary>
    public VatSpecialRegime VatSpecialRegime => OriginalEntity.VatSpecialRegime.ParseVatSpecialRegime();
    /// <summary>
    /// <inheritdoc cref="IOrderDocumentItem.VatRateSpecialRegime"/>
    /// </summary>
    public decimal VatRateSpecialRegime => OriginalEntity.VatRateSpecialRegime;
    /// <summary>
    /// <inheritdoc cref="IOrderDocumentItem.PartnerAddress"/>
    /// </summary>
    public IOrderDocumentItemPartnerAddress PartnerAddress { get; }
    /// <summary>
    /// <inheritdoc cref="IOrderDocumentItem.Company_FK"/>
    /// </summary>
    public int Company_FK => OriginalEntity.Company_FK;
    /// <summary>
    /// <inheritdoc cref="IOrderDocumentItem.OrderDocument_FK"/>
    /// </summary>
    public int OrderDocument_FK => OriginalEntity.OrderDocument_FK;
    /// <summary>
    /// <inheritdoc cref="IOrderDocumentItem.Article_FK"/>
    /// </summary>
    public int Article_FK => OriginalEntity.Article_FK;
    /// <summary>
    /// <inheritdoc cref="IOrderDocumentItem.Warehouse_FK"/>
    /// </summary>
    public int Warehouse_FK => OriginalEntity.Warehouse_FK;
    /// <summary>
    /// <inheritdoc cref="IOrderDocumentItem.Operation_FK"/>
    /// </summary>
    public string Operation_FK => OriginalEntity.Operation_FK;
    /// <summary>
    /// <inheritdoc cref="IOrderDocumentItem.JobOrder_FK"/>
    /// </summary>
    public string JobOrder_FK => OriginalEntity.JobOrder_FK;
    /// <summary>
    /// <inheritdoc cref="IOrderDocumentItem.Centre_FK"/>
    /// </summary>
    public string Centre_FK => OriginalEntity.Centre_FK;
    /// <summary>
    /// <inheritdoc cref="IOrderDocumentItem.PriceLevel_FK"/>
    /// </summary>
    public string PriceLevel_FK => OriginalEntity.PriceLevel_FK;
    /// <summary>
    /// <inheritdoc cref="IOrderDocumentItem.PriceList_FK"/>
    /// </summary>
    public int PriceList_FK => OriginalEntity.PriceList_FK;
    /// <summary>
    /// <inheritdoc cref="IOrderDocumentItem.Supplier_FK"/>
    /// </summary>
    public int Supplier_FK => OriginalEntity.Supplier_FK;
    /// <summary>
    /// <inheritdoc cref="IOrderDocumentItem.CountryOfOrigin_FK"/>
    /// </summary>
    public string CountryOfOrigin_FK => OriginalEntity.CountryOfOrigin_FK;
    /// <summary>
    /// <inheritdoc cref="IOrderDocumentItem.ReverseChargeCode_FK"/>
    /// </summary>
    public string ReverseChargeCode_FK => OriginalEntity.ReverseChargeCode_FK;
    /// <summary>
    /// <inheritdoc cref="IOrderDocumentItem.Article"/>
    /// </summary>
    public IArticle Article { get; }
    /// <summary>
    /// <inheritdoc cref="IOrderDocumentItem.Warehouse"/>
    /// </summary>
    public IWarehouse Warehouse { get; }
    /// <summary>
    /// <inheritdoc cref="IOrderDocumentItem.Operation"/>
    /// </summary>
    public IOperation Operation { get; }
    /// <summary>
    /// <inheritdoc cref="IOrderDocumentItem.JobOrder"/>
    /// </summary>
    public IJobOrder JobOrder { get; }
    /// <summary>
    /// <inheritdoc cref="IOrderDocumentItem.Centre"/>
    /// </summary>
    public ICentre Centre { get; }
    /// <summary>
    /// <inheritdoc cref="IOrderDocumentItem.PriceLevel"/>
    /// </summary>
    public IPriceLevel PriceLevel { get; }
    /// <summary>
    /// <inheritdoc cref="IOrderDocumentItem.PriceList"/>
    /// </summary>
    public IWarehouse PriceList { get; }
    /// <summary>
    /// <inheritdoc cref="IOrderDocumentItem.Supplier"/>
    /// </summary>
    public ICompany Supplier { get; }
    /// <summary>
    /// <inheritdoc cref="IOrderDocumentItem.CountryOfOrigin"/>
    /// </summary>
    public ICountry CountryOfOrigin { get; }
    /// <summary>
    /// <inheritdoc cref="IOrderDocumentItem.ReverseChargeCode"/>
    /// </summary>
    public ICombinedNomenclature ReverseChargeCode { get; }
    /// <summary>
    /// <inheritdoc cref="IOrderDocumentItem.ItemSerialNumbers"/>
    /// </summary>
    public IEnumerable<ISerialNumber> ItemSerialNumbers { get; }
    /// <summary>
    /// <inheritdoc cref="IOrderDocumentItem.SubStockItems"/>
    /// </summary>
    public IEnumerable<IOrderDocumentItem> SubStockItems { get; }

    /// <summary>
    /// The constructor is private so every instance goes through Create. Only PartnerAddress is
    /// built here; the other reference members such as Article, Warehouse, Supplier,
    /// ItemSerialNumbers and SubStockItems are never assigned in this class, so they stay at their
    /// default value. Scalar members read OriginalEntity on every access instead of caching a copy.
    /// </summary>
    private OrderDocumentItem(Models.Agenda.Order.OrderDocumentItem orderDocumentItem)
        : base(orderDocumentItem)
    {
        // The partner address is assembled once, when the wrapper is built, from flat columns on
        // the item entity: company key, contact person, identification numbers and the five
        // billing address fields. It captures the values present at construction, so later changes
        // to those columns on the entity do not show up in PartnerAddress, while the scalar
        // properties above do reflect them.
        PartnerAddress = OrderDocumentItemPartnerAddress.Create(OriginalEntity.Company_FK, OriginalEntity.ContactPersonName, OriginalEntity.IdentificationNumber, OriginalEntity.VatIdentificationNumber, OriginalEntity.VatIdentificationNumberSk, Address.Create(OriginalEntity.Name, OriginalEntity.Street, OriginalEntity.Municipality, OriginalEntity.PostalCode, OriginalEntity.Country));
    }

    /// <summary>
    /// Vytvoři instanci obalové třídy pro <see cref="Models.Agenda.Order.OrderDocumentItem"/>.
    /// </summary>
    /// <param name="orderDocumentItem">Entita <see cref="Models.Agenda.Order.OrderDocumentItem"/>.</param>
    /// <returns>Instance <see cref="IOrderDocumentItem"/>.</returns>
    public static IOrderDocumentItem Create(Models.Agenda.Order.OrderDocumentItem orderDocumentItem)
    {
        // Every call returns a new wrapper with its own PartnerAddress, so two wrappers over the
        // same entity are separate objects.
        return new OrderDocumentItem(orderDocumentItem);
    }

    /// <summary>
    /// The bar code type is optional. A null or empty stored value maps to null instead of reaching
    /// the parser, so an item without a bar code type never goes through
    /// ParseOrderDocumentItemBarCodeType. Other enumerations on this item, such as PriceType and
    /// WarrantyType, are passed to their parsers without this check.
    /// </summary>
    private OrderDocumentItemBarCodeType? ParseBarCodeType()
    {
        // Whitespace is not treated as empty here: a value of a single space is passed to the
        // parser, and whatever that parser does with it applies.
        return string.IsNullOrEmpty(OriginalEntity.BarCodeType)
            ? null
            : OriginalEntity.BarCodeType.ParseOrderDocumentItemBarCodeType();
    }
}
