/*
 * Exposes a stored article record as an IArticle, reading nearly every value straight from the
 * wrapped entity on each access and turning coded columns into enums through parse extension
 * methods. Two values are derived rather than copied: the item type, decided from three boolean
 * flags, and the sale-price calculation, which the constructor assembles from the rounding
 * settings, the calculation modes and five tiered limit and percentage pairs. Instances come only
 * from the static Create, because the constructor is private. Expression-bodied members reflect
 * the entity at the moment they are read, while CalculationSalePrice keeps the values read when
 * the wrapper was built.
 */
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Base;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Pricing;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Product;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Stock;
using Sollaren.S3Api.Data.Extensions;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Pricing;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Product;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Main.CodeList;
using Sollaren.S3Api.Data.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.ModelWrappers.Agenda.Pricing;
using Sollaren.S3Api.Data.ModelWrappers.Main.CodeList;
using ArticleEntity = Sollaren.S3Api.Data.Models.Agenda.Product.Article;
using Sollaren.S3Api.Data.ModelWrappers.Bases;
using IParameter = Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Product.IParameter;

namespace Sollaren.S3Api.Data.ModelWrappers.Agenda.Product;

public class Article : IdentityWrapper<ArticleEntity>, IArticle
{
    /// <summary>
    /// The identity exposed by the base wrapper is the entity's own Id, not a separately stored
    /// key.
    /// </summary>
    public override int Id => OriginalEntity.Id;
    /// <summary>
    /// Passed through the base wrapper's MapNullableDateTime helper instead of being returned as
    /// stored, so any conversion that helper applies happens on every read.
    /// </summary>
    public DateTime? LastChange => MapNullableDateTime(OriginalEntity.LastChange);
    public string Description => OriginalEntity.Description;
    public string Shortcut => OriginalEntity.Shortcut;
    public string Note => OriginalEntity.Note;
    public string MainMeasureUnit => OriginalEntity.MainMeasureUnit;
    public string MinorMeasureUnit1 => OriginalEntity.MinorMeasureUnit1;
    public string MinorMeasureUnit2 => OriginalEntity.MinorMeasureUnit2;
    public decimal CoefficientMinorMeasureUnit1 => OriginalEntity.CoefficientMinorMeasureUnit1;
    public decimal CoefficientMinorMeasureUnit2 => OriginalEntity.CoefficientMinorMeasureUnit2;
    public string Plu => OriginalEntity.Plu;
    public Guid Guid => MapGuid(OriginalEntity.Guid);
    public string Catalogue => OriginalEntity.Catalogue;
    public string BarCode => OriginalEntity.BarCode;
    /// <summary>
    /// Each enum-typed property re-runs its parse extension on every read, so reading the same
    /// property twice parses the stored value twice.
    /// </summary>
    public BarCodeType BarCodeType => OriginalEntity.BarCodeType.ParseBarCodeType();
    public WarrantyType WarrantyType => OriginalEntity.WarrantyType.ParseWarrantyType();
    public int Warranty => OriginalEntity.Warranty;
    /// <summary>
    /// Derived from the Set, StockRecord and StockPriceSet flags by ParseSet on every read; it
    /// throws for flag combinations that ParseSet does not recognise, so reading this property can
    /// fail even though the other properties succeed.
    /// </summary>
    public ArticleItemType ArticleItemType => ParseSet();
    public bool IsRecordSerialNumber => OriginalEntity.IsRecordSerialNumber;
    public DecimalPlacesMeasureUnit DecimalPlacesMeasureUnit => OriginalEntity.DecimalPlacesMeasureUnit.ParseDecimalPlacesMeasureUnit();
    public bool IsGoodsKitchen => OriginalEntity.IsGoodsKitchen;
    public WarehouseStockType WarehouseStockType => OriginalEntity.WarehouseStockType.ParseWarehouseStockType();
    public VatSpecialRegime VatSpecialRegime => OriginalEntity.VatSpecialRegime.ParseVatSpecialRegime();
    public EetRegime EetRegime => OriginalEntity.EetRegime.ParseEetRegime();
    public decimal PurchaseVatRate => OriginalEntity.PurchaseVatRate;
    public decimal SalesVatRate => OriginalEntity.SalesVatRate;
    public decimal VatRateSpecialRegime => OriginalEntity.VatRateSpecialRegime;
    public bool IsCheckMinimumQuantity => OriginalEntity.IsCheckMinimumQuantity;
    public bool IsCheckMaximumQuantity => OriginalEntity.IsCheckMaximumQuantity;
    public decimal MinimumQuantity => OriginalEntity.MinimumQuantity;
    public decimal MaximumQuantity => OriginalEntity.MaximumQuantity;
    public ArticleMeasureUnit PurchaseMeasureUnit => OriginalEntity.PurchaseMeasureUnit.ParseArticleMeasureUnit();
    public ArticleMeasureUnit SalesMeasureUnit => OriginalEntity.SalesMeasureUnit.ParseArticleMeasureUnit();
    public bool IsSettingFromArticle => OriginalEntity.IsSettingFromArticle;
    public ArticleItemTypeKasaClient ItemTypeKasaClient => OriginalEntity.ItemTypeKasaClient.ParseArticleItemTypeKasaClient();
    public string ExtendedDescription1 => OriginalEntity.ExtendedDescription1;
    public string Note1 => OriginalEntity.Note1;
    public string ExtendedDescription2 => OriginalEntity.ExtendedDescription2;
    public string Note2 => OriginalEntity.Note2;
    public string ExtendedDescription3 => OriginalEntity.ExtendedDescription3;
    public string Note3 => OriginalEntity.Note3;
    public decimal Weight => OriginalEntity.Weight;
    public decimal Volume => OriginalEntity.Volume;
    public string Language1 => OriginalEntity.Language1;
    public string Language1_MainMeasureUnit => OriginalEntity.Language1_MainMeasureUnit;
    public string Language1_MinorMeasureUnit1 => OriginalEntity.Language1_MinorMeasureUnit1;
    public string Language1_MinorMeasureUnit2 => OriginalEntity.Language1_MinorMeasureUnit2;
    public string Language2 => OriginalEntity.Language2;
    public string Language2_MainMeasureUnit => OriginalEntity.Language2_MainMeasureUnit;
    public string Language2_MinorMeasureUnit1 => OriginalEntity.Language2_MinorMeasureUnit1;
    public string Language2_MinorMeasureUnit2 => OriginalEntity.Language2_MinorMeasureUnit2;
    public string Language3 => OriginalEntity.Language3;
    public string Language3_MainMeasureUnit => OriginalEntity.Language3_MainMeasureUnit;
    public string Language3_MinorMeasureUnit1 => OriginalEntity.Language3_MinorMeasureUnit1;
    public string Language3_MinorMeasureUnit2 => OriginalEntity.Language3_MinorMeasureUnit2;
    /// <summary>
    /// The stored column holds several keys in one string; ParseSeparatorData turns it into a
    /// sequence of strings, and this is redone on each access.
    /// </summary>
    public IEnumerable<string> Operations_FKs => ParseSeparatorData(OriginalEntity.Operations_FKs);
    public IEnumerable<string> PriceLevels_FKs => ParseSeparatorData(OriginalEntity.PriceLevels_FKs);
    public string? AccountAssignmentPurchaseTrFk => OriginalEntity.AccountAssignmentPurchaseTrFk;
    public string? AccountAssignmentSaleTrFk => OriginalEntity.AccountAssignmentSaleTrFk;
    public string? AccountAssignmentPurchaseAccFk => OriginalEntity.AccountAssignmentPurchaseAccFk;
    public string? AccountAssignmentSaleAccFk => OriginalEntity.AccountAssignmentSaleAccFk;
    public string? CombinedNomenclatureFk => OriginalEntity.CombinedNomenclatureFk;
    public string? CountryOfOriginFk => OriginalEntity.CountryOfOriginFk;
    public string? ReverseChargeCodeFk => OriginalEntity.ReverseChargeCodeFk;
    public int SmallPictureAttachedDocumentFk => OriginalEntity.SmallPictureAttachedDocumentFk;
    public int LargePictureAttachedDocumentFk => OriginalEntity.LargePictureAttachedDocumentFk;
    public IEnumerable<IParameter> Parameters { get; }
    public IEnumerable<ISerialNumberPrepared> SerialNumbersPrepared { get; }
    public IEnumerable<ICharge> Charges { get; }
    public IEnumerable<IComponent> Components { get; }
    public IEnumerable<IOperation> Operations { get; }
    public IEnumerable<IPriceLevel> PriceLevels { get; }
    public IAccountAssignmentTr? AccountAssignmentPurchaseTr { get; }
    public IAccountAssignmentTr? AccountAssignmentSaleTr { get; }
    public IAccountAssignmentAcc? AccountAssignmentPurchaseAcc { get; }
    public IAccountAssignmentAcc? AccountAssignmentSaleAcc { get; }
    public ICombinedNomenclature? CombinedNomenclature { get; }
    public ICountry? CountryOfOrigin { get; }
    public ICombinedNomenclature? ReverseChargeCode { get; }
    public IAttachedDocument? SmallPicture { get; }
    public IAttachedDocument? LargePicture { get; }
    public IEnumerable<IAttachedDocument> AttachedDocuments { get; }
    /// <summary>
    /// Unlike the surrounding members, this is assigned once in the constructor, so it is a
    /// snapshot of the pricing settings taken when the wrapper was created.
    /// </summary>
    public ICalculationSalePrice CalculationSalePrice { get; }
    /// <summary>
    /// These private settings exist only to feed CalculationSalePrice in the constructor; the
    /// nullable results let a missing or unparsed setting reach the calculation as null.
    /// </summary>
    private ArticleRoundingMode? RoundingMode => OriginalEntity.RoundingMode.ParseArticleRoundingMode();
    private ArticlePriceCalculation? PriceCalculation => OriginalEntity.PriceCalculation.ParseArticlePriceCalculation();
    private ArticlePriceCalculation2_5? PriceCalculation2_5 => OriginalEntity.PriceCalculation2_5.ParseArticlePriceCalculation2_5();
    private ArticlePriceCalculationMode? PriceCalculationMode => OriginalEntity.PriceCalculationMode.ParseArticlePriceCalculationMode();
    private ArticlePriceCalculationMode2_5? PriceCalculationMode2_5 => OriginalEntity.PriceCalculationMode2_5.ParseArticlePriceCalculationMode2_5();
    /// <summary>
    /// Five pricing tiers: tier 1 has only a percentage, while tiers 2 to 5 each pair a limit with
    /// the percentage applied from that limit on.
    /// </summary>
    private decimal PercentageCalculation1 => OriginalEntity.PercentageCalculation1;
    private decimal Limit2 => OriginalEntity.Limit2;
    private decimal PercentageCalculation2 => OriginalEntity.PercentageCalculation2;
    private decimal Limit3 => OriginalEntity.Limit3;
    private decimal PercentageCalculation3 => OriginalEntity.PercentageCalculation3;
    private decimal Limit4 => OriginalEntity.Limit4;
    private decimal PercentageCalculation4 => OriginalEntity.PercentageCalculation4;
    private decimal Limit5 => OriginalEntity.Limit5;
    private decimal PercentageCalculation5 => OriginalEntity.PercentageCalculation5;
    private bool IsWithVat => OriginalEntity.IsWithVat;
    private ArticleRoundingSystem? RoundingSystem => OriginalEntity.RoundingSystem.ParseArticleRoundingSystem();
    
    /// <summary>
    /// The base constructor runs before this body, so the private properties used here read
    /// OriginalEntity only after the base wrapper has received the entity.
    /// </summary>
    private Article(ArticleEntity Article) : base(Article)
    {
        // Arguments are positional, so the order VAT flag, rounding system, rounding mode, two
        // calculations, two calculation modes and then tiers 1 to 5 must match the parameter order
        // of CalculationSalePrice.Create.
        CalculationSalePrice = Pricing.CalculationSalePrice.Create(IsWithVat,
            RoundingSystem,
            RoundingMode,
            PriceCalculation,
            PriceCalculation2_5,
            PriceCalculationMode,
            PriceCalculationMode2_5,
            CalculationLimit.CreateWithoutLimit(1, PercentageCalculation1),
            CalculationLimit.Create(2, Limit2, PercentageCalculation2),
            CalculationLimit.Create(3, Limit3, PercentageCalculation3),
            CalculationLimit.Create(4, Limit4, PercentageCalculation4),
            CalculationLimit.Create(5, Limit5, PercentageCalculation5));
    }

    /// <summary>
    /// The only way to build an Article, since the constructor is private; callers receive the
    /// wrapper through the IArticle interface.
    /// </summary>
    public static IArticle Create(ArticleEntity Article)
    {
        return new Article(Article);
    }

    /// <summary>
    /// Of the eight combinations of (set, stockRecord, stockPriceSet), five are mapped: (F,T,F)
    /// SimpleCard, (F,F,F) Service, (T,F,F) Set, (T,F,T) Complete, (T,T,T) Product. The conditions
    /// do not overlap, so the order of the branches does not change the result.
    /// </summary>
    private ArticleItemType ParseSet()
    {
        var set = OriginalEntity.Set;
        var stockRecord = OriginalEntity.StockRecord;
        var stockPriceSet = OriginalEntity.StockPriceSet;

        // Only stock records are kept, with no set and no set pricing.
        if (!set && stockRecord && !stockPriceSet)
        {
            return ArticleItemType.SimpleCard;
        }
        else if (!set && !stockRecord && !stockPriceSet)
        {
            // No flag is set at all, so nothing is stocked and nothing is composed.
            return ArticleItemType.Service;
        }
        else if (set && !stockRecord && !stockPriceSet)
        {
            // A set that is neither stocked itself nor priced as a set.
            return ArticleItemType.Set;
        }
        else if (set && !stockRecord && stockPriceSet)
        {
            // Differs from Set only in stockPriceSet being true.
            return ArticleItemType.Complete;
        }
        else if (set && stockRecord && stockPriceSet)
        {
            // The only mapped case with all three flags true.
            return ArticleItemType.Product;
        }
        else
        {
            // Reached for (F,F,T), (F,T,T) and (T,T,F); for example set false, stockRecord true,
            // stockPriceSet true ends here and the property read throws a plain Exception.
            throw new Exception("Cannot detect computed field");
        }
    }
}
