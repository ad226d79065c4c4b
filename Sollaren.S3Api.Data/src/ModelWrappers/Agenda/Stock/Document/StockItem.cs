/*
 * Presents a stored stock document item as an IStockItem, passing most columns through from the
 * wrapped entity and turning coded values into enums with parse extension methods. The item type
 * is decoded from a one-letter code by a private switch that throws MapEnumValueException for any
 * code it does not know. The constructor is private and only hands the entity to the base wrapper,
 * so the static Create is the way to get an instance. Every expression-bodied member is evaluated
 * again on each read.
 */
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Base;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Stock.Document;
using Sollaren.S3Api.Data.Extensions;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Base;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Inventory;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Product;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Stock.Document;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Main.CodeList;
using Sollaren.S3Api.Data.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.ModelWrappers.Agenda.Inventory;
using Sollaren.S3Api.Data.ModelWrappers.Agenda.Product;
using Sollaren.S3Api.Data.ModelWrappers.Agenda.Stock;
using Sollaren.S3Api.Data.ModelWrappers.Bases.Exceptions;
using Sollaren.S3Api.Data.ModelWrappers.Main.CodeList;
using IStockItem = Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Stock.Document.IStockItem;
using StockItemEntity = Sollaren.S3Api.Data.Models.Agenda.Stock.Document.StockItem;
using Sollaren.S3Api.Data.ModelWrappers.Bases;

namespace Sollaren.S3Api.Data.ModelWrappers.Agenda.Stock.Document;

public class StockItem : IdentityWrapper<StockItemEntity>, IStockItem
{
    /// <summary>
    /// The identity used by the base wrapper is taken directly from the entity's Id.
    /// </summary>
    public override int Id => OriginalEntity.Id;
    public int Year => OriginalEntity.Year;
    /// <summary>
    /// Parsed from the stored code on every read through its extension method, like the other
    /// enum-typed properties in this class.
    /// </summary>
    public StockItemDocumentType DocumentType => OriginalEntity.DocumentType.ParseStockItemDocumentType();
    public int DocumentId => OriginalEntity.DocumentId;
    /// <summary>
    /// Decoded by ParseItemType on each access, so reading this property throws when the stored
    /// code is not one of the mapped letters.
    /// </summary>
    public StockItemType StockItemType => ParseItemType();
    public int ParentId => OriginalEntity.ParentId;
    public int Warehouse_FK => OriginalEntity.Warehouse_FK;
    public int Article_FK => OriginalEntity.Article_FK;
    public string Description => OriginalEntity.Description;
    public string AmountUnit => OriginalEntity.AmountUnit;
    public string Catalogue => OriginalEntity.Catalogue;
    public string BarCode => OriginalEntity.BarCode;
    public BarCodeType BarCodeType => OriginalEntity.BarCodeType.ParseBarCodeType();
    public WarrantyType WarrantyType => OriginalEntity.WarrantyType.ParseWarrantyType();
    public int Warranty => OriginalEntity.Warranty;
    public decimal Amount => OriginalEntity.Amount;
    public decimal UnitPriceHc => OriginalEntity.UnitPriceHc;
    public decimal VatRate => OriginalEntity.VatRate;
    public PriceType PriceType => OriginalEntity.PriceType.ParsePriceType();
    public decimal SubItemAmount => OriginalEntity.SubItemAmount;
    /// <summary>
    /// Returned as the raw stored integer, not parsed into an enum.
    /// </summary>
    public int DecimalPlacesMeasureUnit => OriginalEntity.DecimalPlacesMeasureUnit;
    public decimal DiscountPercentage => OriginalEntity.DiscountPercentage;
    public string ShortCut => OriginalEntity.ShortCut;
    public int Sequence => OriginalEntity.Sequence;
    public string? Operation_FK => OriginalEntity.Operation_FK;
    public string? JobOrder_FK => OriginalEntity.JobOrder_FK;
    public string? Centre_FK => OriginalEntity.Centre_FK;
    public string? PriceLevel_FK => OriginalEntity.PriceLevel_FK;
    public int PriceList_FK => OriginalEntity.PriceList_FK;
    public string Note => OriginalEntity.Note;
    public string Plu => OriginalEntity.Plu;
    public bool IsReverse => OriginalEntity.IsReverse;
    public string? AccountDebits_FK => OriginalEntity.AccountDebits_FK;
    public string? AccountCredits_FK => OriginalEntity.AccountCredits_FK;
    public decimal UnitPrice => OriginalEntity.UnitPrice;
    public DateTime DateOfStockMovement => OriginalEntity.DateOfStockMovement;
    public bool IsCosts => OriginalEntity.IsCosts;
    public string TransactionType => OriginalEntity.TransactionType;
    public string? CountryOfOrigin_FK => OriginalEntity.CountryOfOrigin_FK;
    public decimal Weight => OriginalEntity.Weight;
    public decimal IntrastatCorrectionPrice => OriginalEntity.IntrastatCorrectionPrice;
    public bool IsUserPrice => OriginalEntity.IsUserPrice;
    public string MovementUnit => OriginalEntity.MovementUnit;
    public decimal AmountMovementUnit => OriginalEntity.AmountMovementUnit;
    public decimal CoefficientMovementUnit => OriginalEntity.CoefficientMovementUnit;
    public decimal PriceMovementUnit => OriginalEntity.PriceMovementUnit;
    public VatSpecialRegime VatSpecialRegime => OriginalEntity.VatSpecialRegime.ParseVatSpecialRegime();
    public decimal VatRateSpecialRegime => OriginalEntity.VatRateSpecialRegime;
    public EetRegime EetRegime => OriginalEntity.EetRegime.ParseEetRegime();

    public IWarehouse Warehouse { get; }
    public IArticle Article { get; }
    public IOperation? Operation { get; }
    public IJobOrder? JobOrder { get; }
    public ICentre? Centre { get; }
    public IPriceLevel? PriceLevel { get; }
    public IWarehouse PriceList { get; }
    public IAccountChart? AccountDebits { get; }
    public IAccountChart? AccountCredits { get; }
    public ICountry? CountryOfOrigin { get; }
    public IEnumerable<ISerialNumber> ItemSerialNumbers { get; }
    public IEnumerable<IStockItem> SubStockItems { get; }
    
    /// <summary>
    /// Adds nothing after the base call; all values are read lazily from the entity through the
    /// properties above.
    /// </summary>
    private StockItem(StockItemEntity stockItem) : base(stockItem)
    {

    }

    /// <summary>
    /// Factory used in place of the private constructor; the result is typed as the IStockItem
    /// interface.
    /// </summary>
    public static IStockItem Create(StockItemEntity stockItem)
    {
        return new StockItem(stockItem);
    }

    /// <summary>
    /// Maps the stored letter to StockItemType; for example "K" gives Complete and "J" gives
    /// WithSerialNumber.
    /// </summary>
    private StockItemType ParseItemType()
    {
        // Matching is exact and case-sensitive, so "s" or a null code matches no constant and
        // falls through to the discard arm.
        return OriginalEntity.StockItemType switch
        {
            "S" => StockItemType.Set,
            "K" => StockItemType.Complete,
            "V" => StockItemType.Service,
            "J" => StockItemType.WithSerialNumber,
            "D" => StockItemType.SimplyIncome,
            "L" => StockItemType.SimplyExpense,
            "Y" => StockItemType.IncomeWithoutSerialNumber,
            "C" => StockItemType.IncomeWithSerialNumber,
            _ => throw new MapEnumValueException<StockItemType>(OriginalEntity.StockItemType)
        };
    }
}
