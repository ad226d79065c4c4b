/*
 * Wraps one stored warehouse record behind the IWarehouse interface. Most properties read straight
 * through to OriginalEntity. Single-letter codes, raw flags and dates are turned into enums or
 * nullable dates on every read, so an unmapped code throws a MapEnumValueException when the
 * property is read, not when the object is built. Construction goes only through Create, which
 * calls the private constructor. The constructor reads the private pricing fields once and packs
 * them into a single CalculationSalePrice object.
 */
using System;
using System.Collections.Generic;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Base;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Inventory.Warehouse;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Pricing;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Product;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Stock;
using Sollaren.S3Api.Data.Extensions;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Inventory;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Pricing;
using Sollaren.S3Api.Data.ModelWrappers.Agenda.Pricing;
using Sollaren.S3Api.Data.ModelWrappers.Bases;
using Sollaren.S3Api.Data.ModelWrappers.Bases.Exceptions;
using Sollaren.S3Api.Data.Models.Agenda.Inventory;

namespace Sollaren.S3Api.Data.ModelWrappers.Agenda.Inventory;

/// <summary>
/// Every own property is get-only and derived from the wrapped entity, so the wrapper cannot change
/// the record it exposes.
/// </summary>
public class Warehouse : IdentityWrapper<Models.Agenda.Inventory.Warehouse>, IWarehouse
{
    #region Own properties

    /// <summary>
    /// Overrides the identity from the base wrapper with the entity's own key, so comparisons or
    /// lookups done by the base use the stored Id.
    /// </summary>
    public override int Id => OriginalEntity.Id;
    public DateTime LastChange => OriginalEntity.LastChange;
    public int Lock => OriginalEntity.Lock;
    public string Name => OriginalEntity.Name;
    public string Code => OriginalEntity.Code;
    public bool IsPreferred => OriginalEntity.IsPreferred;
    public Guid Guid => OriginalEntity.Guid;
    public bool IsAllowedNegativeQuantity => OriginalEntity.IsAllowedNegativeQuantity;
    public bool IsNotAlert => OriginalEntity.IsNotAlert;
    /// <summary>
    /// These four are recomputed through this class's switch methods on each access, so reading one
    /// of them repeatedly repeats the string match, and a bad stored code throws on every read.
    /// </summary>
    public ChoiceSalePrice ChoiceSalePrice => ParseChoiceSalePrice();
    public ChoiceSupply ChoiceSupply => ParseChoiceSupply();
    public ValuationMethod ValuationMethod => ParseValuationMethod();
    public Recalculation Recalculation => ParseRecalculation();
    /// <summary>
    /// Unlike the four above, these conversions go through extension methods on the raw stored
    /// value rather than through this class's own switch methods.
    /// </summary>
    public WarehouseStockType WarehouseStockType => OriginalEntity.WarehouseStockType.ParseWarehouseStockType();
    public VatSpecialRegime VatSpecialRegime => OriginalEntity.VatSpecialRegime.ParseVatSpecialRegime();
    public EetRegime EetRegime => OriginalEntity.EetRegime.ParseEetRegime();
    /// <summary>
    /// The entity holds these keys as one field. ParseSeparatorData turns that field into a
    /// sequence, and the sequence is rebuilt on each read rather than cached.
    /// </summary>
    public IEnumerable<string?> Operations_FKs => ParseSeparatorData(OriginalEntity.Operations_FKs);
    public decimal PurchaseVatRate => OriginalEntity.PurchaseVatRate;
    public decimal SalesVatRate => OriginalEntity.SalesVatRate;
    public decimal VatRateSpecialRegime => OriginalEntity.VatRateSpecialRegime;
    public bool IsCheckMinimumQuantity => OriginalEntity.IsCheckMinimumQuantity;
    public bool IsCheckMaximumQuantity => OriginalEntity.IsCheckMaximumQuantity;
    public decimal MinimumQuantity => OriginalEntity.MinimumQuantity;
    public decimal MaximumQuantity => OriginalEntity.MaximumQuantity;
    /// <summary>
    /// The purchase and sales units come through the same extension method, so both columns follow
    /// one set of accepted codes.
    /// </summary>
    public ArticleMeasureUnit PurchaseMeasureUnit => OriginalEntity.PurchaseMeasureUnit.ParseArticleMeasureUnit();
    public ArticleMeasureUnit SalesMeasureUnit => OriginalEntity.SalesMeasureUnit.ParseArticleMeasureUnit();
    public IEnumerable<string?> PriceLevels_FKs => ParseSeparatorData(OriginalEntity.PriceLevels_FKs);
    public string? AccountAssignmentPurchaseTr_FK => OriginalEntity.AccountAssignmentPurchaseTr_FK;
    public string? AccountAssignmentSaleTr_FK => OriginalEntity.AccountAssignmentSaleTr_FK;
    public string? AccountAssignmentPurchaseAcc_FK => OriginalEntity.AccountAssignmentPurchaseAcc_FK;
    public string? AccountAssignmentSaleAcc_FK => OriginalEntity.AccountAssignmentSaleAcc_FK;
    public string? StockAccountMaterial_FK => OriginalEntity.StockAccountMaterial_FK;
    public string? StockAccountGoods_FK => OriginalEntity.StockAccountGoods_FK;
    public string? StockAccountProduction_FK => OriginalEntity.StockAccountProduction_FK;
    public string? StockAccountOther_FK => OriginalEntity.StockAccountOther_FK;
    public ArticleItemTypeKasaClient ItemTypeKasaClient => OriginalEntity.ItemTypeKasaClient.ParseArticleItemTypeKasaClient();
    public string? AccountSaleSlipMaterial_FK => OriginalEntity.AccountSaleSlipMaterial_FK;
    public string? AccountSaleSlipGoods_FK => OriginalEntity.AccountSaleSlipGoods_FK;
    public string? AccountSaleSlipProduction_FK => OriginalEntity.AccountSaleSlipProduction_FK;
    public string? AccountSaleSlipOther_FK => OriginalEntity.AccountSaleSlipOther_FK;
    public string? AccountReceivedSlipMaterial_FK => OriginalEntity.AccountReceivedSlipMaterial_FK;
    public string? AccountReceivedSlipGoods_FK => OriginalEntity.AccountReceivedSlipGoods_FK;
    public string? AccountReceivedSlipProduction_FK => OriginalEntity.AccountReceivedSlipProduction_FK;
    public string? AccountReceivedSlipOther_FK => OriginalEntity.AccountReceivedSlipOther_FK;
    public string? AccountIssueSlipMaterial_FK => OriginalEntity.AccountIssueSlipMaterial_FK;
    public string? AccountIssueSlipGoods_FK => OriginalEntity.AccountIssueSlipGoods_FK;
    public string? AccountIssueSlipProduction_FK => OriginalEntity.AccountIssueSlipProduction_FK;
    public string? AccountIssueSlipOther_FK => OriginalEntity.AccountIssueSlipOther_FK;
    public string? AccountProductionNoteMaterial_FK => OriginalEntity.AccountProductionNoteMaterial_FK;
    public string? AccountProductionNoteGoods_FK => OriginalEntity.AccountProductionNoteGoods_FK;
    public string? AccountProductionNoteProductionIssue_FK => OriginalEntity.AccountProductionNoteProductionIssue_FK;
    public string? AccountProductionNoteProductionIncome_FK => OriginalEntity.AccountProductionNoteProductionIncome_FK;
    public string? AccountProductionNoteOther_FK => OriginalEntity.AccountProductionNoteOther_FK;
    public string? AccountIssuedDeliveryNoteMaterial_FK => OriginalEntity.AccountIssuedDeliveryNoteMaterial_FK;
    public string? AccountIssuedDeliveryNoteGoods_FK => OriginalEntity.AccountIssuedDeliveryNoteGoods_FK;
    public string? AccountIssuedDeliveryNoteProduction_FK => OriginalEntity.AccountIssuedDeliveryNoteProduction_FK;
    public string? AccountIssuedDeliveryNoteOther_FK => OriginalEntity.AccountIssuedDeliveryNoteOther_FK;
    public string? AccountReceivedDeliveryNoteMaterial_FK => OriginalEntity.AccountReceivedDeliveryNoteMaterial_FK;
    public string? AccountReceivedDeliveryNoteGoods_FK => OriginalEntity.AccountReceivedDeliveryNoteGoods_FK;
    public string? AccountReceivedDeliveryNoteProduction_FK => OriginalEntity.AccountReceivedDeliveryNoteProduction_FK;
    public string? AccountReceivedDeliveryNoteOther_FK => OriginalEntity.AccountReceivedDeliveryNoteOther_FK;
    /// <summary>
    /// These three enums live in the WarehouseGroup namespace, which the using list does not
    /// import, so their types are written out in full.
    /// </summary>
    public Abstraction.Enums.ModelWrappers.Agenda.Inventory.WarehouseGroup.AccountSaleSlipsOption AccountSaleSlipsOption => OriginalEntity.AccountSaleSlipsOption.ParseAccountSaleSlipsOption();
    public Abstraction.Enums.ModelWrappers.Agenda.Inventory.WarehouseGroup.AccountIssuedDeliveryNotesOption AccountIssuedDeliveryNotesOption => OriginalEntity.AccountIssuedDeliveryNotesOption.ParseAccountIssuedDeliveryNotesOption();
    public Abstraction.Enums.ModelWrappers.Agenda.Inventory.WarehouseGroup.AccountReceivedDeliveryNotesOption AccountReceivedDeliveryNotesOption => OriginalEntity.AccountReceivedDeliveryNotesOption.ParseAccountReceivedDeliveryNotesOption();
    public string? AccountDeficiencyMaterial_FK => OriginalEntity.AccountDeficiencyMaterial_FK;
    public string? AccountDeficiencyGoods_FK => OriginalEntity.AccountDeficiencyGoods_FK;
    public string? AccountDeficiencyProduction_FK => OriginalEntity.AccountDeficiencyProduction_FK;
    public string? AccountDeficiencyOther_FK => OriginalEntity.AccountDeficiencyOther_FK;
    public string? AccountSurplusMaterial_FK => OriginalEntity.AccountSurplusMaterial_FK;
    public string? AccountSurplusGoods_FK => OriginalEntity.AccountSurplusGoods_FK;
    public string? AccountSurplusProduction_FK => OriginalEntity.AccountSurplusProduction_FK;
    public string? AccountSurplusOther_FK => OriginalEntity.AccountSurplusOther_FK;
    /// <summary>
    /// Comes from a boolean column, not a letter code. ParseWarehouseType shows the mapping, and
    /// that mapping cannot throw.
    /// </summary>
    public WarehouseType WarehouseType => ParseWarehouseType();
    public bool IsSalesPriceList => OriginalEntity.IsSalesPriceList;
    /// <summary>
    /// Both dates pass through MapNullableDateTime from the base wrapper, so the entity's stored
    /// form is converted to a nullable DateTime on each read.
    /// </summary>
    public DateTime? ValidFrom => MapNullableDateTime(OriginalEntity.ValidFrom);
    public DateTime? ValidTo => MapNullableDateTime(OriginalEntity.ValidTo);
    public string? Centre_FK => OriginalEntity.Centre_FK;

    /// <summary>
    /// Pricing inputs are private because callers see them only through CalculationSalePrice. The
    /// enum-typed ones are nullable, so the calculation object must accept a missing mode, rounding
    /// or calculation choice.
    /// </summary>
    private ArticleRoundingMode? RoundingMode => OriginalEntity.RoundingMode.ParseArticleRoundingMode();
    private ArticlePriceCalculation? PriceCalculation => OriginalEntity.PriceCalculation.ParseArticlePriceCalculation();
    private ArticlePriceCalculation2_5? PriceCalculation2_5 => OriginalEntity.PriceCalculation2_5.ParseArticlePriceCalculation2_5();
    private ArticlePriceCalculationMode? PriceCalculationMode => OriginalEntity.PriceCalculationMode.ParseArticlePriceCalculationMode();
    private ArticlePriceCalculationMode2_5? PriceCalculationMode2_5 => OriginalEntity.PriceCalculationMode2_5.ParseArticlePriceCalculationMode2_5();
    /// <summary>
    /// Tier 1 has a percentage but no limit column. Tiers 2 to 5 each pair a LimitN with a
    /// PercentageCalculationN, and the constructor follows this layout.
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
    /// <summary>
    /// Selects whether the sale-price calculation works with VAT included. It is passed first to
    /// CalculationSalePrice.Create.
    /// </summary>
    private bool IsWithVat => OriginalEntity.IsWithVat;
    private ArticleRoundingSystem? RoundingSystem => OriginalEntity.RoundingSystem.ParseArticleRoundingSystem();

    /// <summary>
    /// Related objects are exposed as get-only interfaces next to the raw *_FK key properties
    /// above, so a key and its resolved object sit side by side, for example Centre_FK and Centre.
    /// </summary>
    public IEnumerable<IOperation> Operations { get; }
    public IEnumerable<IPriceLevel> PriceLevels { get; }
    public ICentre Centre { get; }
    public IEnumerable<IWarehouseGroup> WarehouseGroups { get; }
    public IAccountAssignmentTr AccountAssignmentPurchaseTr { get; }
    public IAccountAssignmentTr AccountAssignmentSaleTr { get; }
    public IAccountAssignmentAcc AccountAssignmentPurchaseAcc { get; }
    public IAccountAssignmentAcc AccountAssignmentSaleAcc { get; }
    public IAccountChart StockAccountMaterial { get; }
    public IAccountChart StockAccountGoods { get; }
    public IAccountChart StockAccountProduction { get; }
    public IAccountChart StockAccountOther { get; }
    public IAccountChart AccountSaleSlipMaterial { get; }
    public IAccountChart AccountSaleSlipGoods { get; }
    public IAccountChart AccountSaleSlipProduction { get; }
    public IAccountChart AccountSaleSlipOther { get; }
    public IAccountChart AccountReceivedSlipMaterial { get; }
    public IAccountChart AccountReceivedSlipGoods { get; }
    public IAccountChart AccountReceivedSlipProduction { get; }
    public IAccountChart AccountReceivedSlipOther { get; }
    public IAccountChart AccountIssueSlipMaterial { get; }
    public IAccountChart AccountIssueSlipGoods { get; }
    public IAccountChart AccountIssueSlipProduction { get; }
    public IAccountChart AccountIssueSlipOther { get; }
    public IAccountChart AccountProductionNoteMaterial { get; }
    public IAccountChart AccountProductionNoteGoods { get; }
    public IAccountChart AccountProductionNoteProductionIssue { get; }
    public IAccountChart AccountProductionNoteProductionIncome { get; }
    public IAccountChart AccountProductionNoteOther { get; }
    public IAccountChart AccountIssuedDeliveryNoteMaterial { get; }
    public IAccountChart AccountIssuedDeliveryNoteGoods { get; }
    public IAccountChart AccountIssuedDeliveryNoteProduction { get; }
    public IAccountChart AccountIssuedDeliveryNoteOther { get; }
    public IAccountChart AccountReceivedDeliveryNoteMaterial { get; }
    public IAccountChart AccountReceivedDeliveryNoteGoods { get; }
    public IAccountChart AccountReceivedDeliveryNoteProduction { get; }
    public IAccountChart AccountReceivedDeliveryNoteOther { get; }
    public IAccountChart AccountDeficiencyMaterial { get; }
    public IAccountChart AccountDeficiencyGoods { get; }
    public IAccountChart AccountDeficiencyProduction { get; }
    public IAccountChart AccountDeficiencyOther { get; }
    public IAccountChart AccountSurplusMaterial { get; }
    public IAccountChart AccountSurplusGoods { get; }
    public IAccountChart AccountSurplusProduction { get; }
    public IAccountChart AccountSurplusOther { get; }
    /// <summary>
    /// Built once in the constructor from the private pricing fields. It does not re-read the
    /// entity afterwards, so it reflects the values present at construction.
    /// </summary>
    public ICalculationSalePrice CalculationSalePrice { get; }
    #endregion
    
    #region Constructors

    /// <summary>
    /// The base initializer runs before this body, so OriginalEntity is already set when the
    /// private pricing properties are read below. Moving that work ahead of the base call would not
    /// compile against the entity.
    /// </summary>
    private Warehouse(Models.Agenda.Inventory.Warehouse Warehouse) : base(Warehouse)
    {
        // The type name is fully qualified because this class has a property with the same name,
        // and inside the class the plain name would bind to the property. The five limits are
        // built in tier order: tier 1 through CreateWithoutLimit(1, PercentageCalculation1), then
        // for example tier 3 as Create(3, Limit3, PercentageCalculation3), each tier number
        // matching its fields.
        CalculationSalePrice = Sollaren.S3Api.Data.ModelWrappers.Agenda.Pricing.CalculationSalePrice.Create(
            IsWithVat,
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
    #endregion
    
    #region Public methods

    /// <summary>
    /// The public entry point. It returns the interface, so callers do not depend on the concrete
    /// wrapper, and each call produces a new wrapper with its own CalculationSalePrice.
    /// </summary>
    public static IWarehouse Create(Models.Agenda.Inventory.Warehouse Warehouse)
    {
        return new Warehouse(Warehouse);
    }

    #endregion

    #region Private methods

    /// <summary>
    /// Matches the stored code exactly, so the match is case-sensitive. For example, "O" gives
    /// LastPrice, while "o", an empty string, null or any other value reaches default and throws a
    /// MapEnumValueException tagged with ChoiceSalePrice and the offending value.
    /// </summary>
    private ChoiceSalePrice ParseChoiceSalePrice()
    {
        // A switch on a null string selects no case label, so a missing value lands in default and
        // throws rather than returning a fallback.
        switch (OriginalEntity.ChoiceSalePrice)
        {
            case "R":
                return ChoiceSalePrice.FirstPrice;
            case "O":
                return ChoiceSalePrice.LastPrice;
            case "N":
                return ChoiceSalePrice.LowestPrice;
            case "V":
                return ChoiceSalePrice.HighestPrice;
            case "S":
                return ChoiceSalePrice.User;
            default:
                throw new MapEnumValueException<ChoiceSalePrice>(OriginalEntity.ChoiceSalePrice);
        }
    }

    /// <summary>
    /// Maps seven supply-order codes. The letter "S" here means EarliestDateOfPurchase, while in
    /// ParseChoiceSalePrice it means User, because each column has its own code set.
    /// </summary>
    private ChoiceSupply ParseChoiceSupply()
    {
        // Only these seven letters are accepted. For example, stored "H" gives
        // HighestRemainingAmount, and "X" throws a MapEnumValueException for ChoiceSupply.
        switch (OriginalEntity.ChoiceSupply)
        {
            case "S":
                return ChoiceSupply.EarliestDateOfPurchase;
            case "N":
                return ChoiceSupply.MostRecentDateOfPurchase;
            case "E":
                return ChoiceSupply.EarlistDateOfExpiration;
            case "D":
                return ChoiceSupply.HighestStockPrice;
            case "L":
                return ChoiceSupply.LowestStockPrice;
            case "H":
                return ChoiceSupply.HighestRemainingAmount;
            case "M":
                return ChoiceSupply.LowestRemainingAmount;
            default:
                throw new MapEnumValueException<ChoiceSupply>(OriginalEntity.ChoiceSupply);
        }
    }

    /// <summary>
    /// Only two codes are accepted: "V" gives Arithmetic and "F" gives Fifo. Any other stored value
    /// makes the ValuationMethod property throw on read.
    /// </summary>
    private ValuationMethod ParseValuationMethod()
    {
        switch (OriginalEntity.ValuationMethod)
        {
            case "V":
                return ValuationMethod.Arithmetic;
            case "F":
                return ValuationMethod.Fifo;
            default:
                throw new MapEnumValueException<ValuationMethod>(OriginalEntity.ValuationMethod);
        }
    }

    /// <summary>
    /// Maps three codes: "N" to NoAction, "P" to Ratio and "S" to DefaultPrice. "N" means
    /// LowestPrice in the sale-price column and MostRecentDateOfPurchase in the supply column, so
    /// codes must not be shared between these methods.
    /// </summary>
    private Recalculation ParseRecalculation()
    {
        switch (OriginalEntity.Recalculation)
        {
            case "N":
                return Recalculation.NoAction;
            case "P":
                return Recalculation.Ratio;
            case "S":
                return Recalculation.DefaultPrice;
            default:
                throw new MapEnumValueException<Recalculation>(OriginalEntity.Recalculation);
        }
    }

    /// <summary>
    /// Total over the bool: true gives Price and false gives Normal. This is the one parse method
    /// in the class with no failure path.
    /// </summary>
    private WarehouseType ParseWarehouseType()
    {
        return OriginalEntity.WarehouseType ? WarehouseType.Price : WarehouseType.Normal;
    }

    #endregion
}
