/*
 * Exposes a stored warehouse-group record through the IWarehouseGroup interface by wrapping the
 * entity held by IdentityWrapper. Plain fields pass straight through. Coded fields are turned into
 * enums by Parse extension methods. Separator-joined key lists are split into string sequences by
 * ParseSeparatorData. Each expression-bodied property reads OriginalEntity again on every access,
 * so parsing is repeated per read rather than cached. The pricing settings are kept private and
 * are combined once, in the constructor, into one sale-price calculation object with five tiers.
 * Instances come only from the static Create factory, because the constructor is private.
 */
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Base;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Stock;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Product;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Pricing;
using Sollaren.S3Api.Data.Extensions;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Inventory;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Pricing;
using Sollaren.S3Api.Data.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.ModelWrappers.Agenda.Pricing;
using Sollaren.S3Api.Data.ModelWrappers.Bases;
using System.Collections.Generic;

namespace Sollaren.S3Api.Data.ModelWrappers.Agenda.Inventory;

/// <summary>
/// The data model type shares the simple name WarehouseGroup with this class, so it is written
/// fully qualified here and in the constructor and factory, where the short name would bind to this
/// wrapper.
/// </summary>
public class WarehouseGroup : IdentityWrapper<Sollaren.S3Api.Data.Models.Agenda.Inventory.WarehouseGroup>, IWarehouseGroup
{
    /// <summary>
    /// Id overrides the base member and comes from the entity, so IsUnassignedGroup below depends
    /// on the stored value.
    /// </summary>
    public override int Id => OriginalEntity.Id;
    public int Warehouse_FK => OriginalEntity.Warehouse_FK;
    public int ParentWarehouseGroup_FK => OriginalEntity.ParentWarehouseGroup_FK;
    public int UniqueId => OriginalEntity.UniqueId;
    public string Name => OriginalEntity.Name;
    public string ShortCut => OriginalEntity.ShortCut;
    /// <summary>
    /// Derived from Id rather than stored: a record whose Id is 0 reports itself as the unassigned
    /// group, and any other Id gives false.
    /// </summary>
    public bool IsUnassignedGroup => Id == 0;
    /// <summary>
    /// The shortcut is compared with string.Equals(string), which is ordinal and case-sensitive, so
    /// "skryto" or a value with trailing spaces gives false. A null ShortCut short-circuits through
    /// ?. to null, and ?? turns that into false instead of throwing.
    /// </summary>
    public bool IsHiddenGroup => ShortCut?.Equals("SKRYTO") ?? false;
    public string Note => OriginalEntity.Note;
    /// <summary>
    /// The enum properties call their Parse extension on each read, so two reads parse the raw
    /// entity value twice; the result is not stored.
    /// </summary>
    public WarehouseStockType WarehouseStockType => OriginalEntity.WarehouseStockType.ParseWarehouseStockType();
    public VatSpecialRegime VatSpecialRegime => OriginalEntity.VatSpecialRegime.ParseVatSpecialRegime();
    public EetRegime EetRegime => OriginalEntity.EetRegime.ParseEetRegime();
    /// <summary>
    /// ParseSeparatorData, inherited from the base wrapper, splits the raw joined string. The keys
    /// stay strings and are not converted to numbers here.
    /// </summary>
    public IEnumerable<string> Operations_FKs => ParseSeparatorData(OriginalEntity.Operations_FKs);
    public decimal PurchaseVatRate => OriginalEntity.PurchaseVatRate;
    public decimal SalesVatRate => OriginalEntity.SalesVatRate;
    public decimal VatRateSpecialRegime => OriginalEntity.VatRateSpecialRegime;
    public bool IsCheckMinimumQuantity => OriginalEntity.IsCheckMinimumQuantity;
    public bool IsCheckMaximumQuantity => OriginalEntity.IsCheckMaximumQuantity;
    public decimal MinimumQuantity => OriginalEntity.MinimumQuantity;
    public decimal MaximumQuantity => OriginalEntity.MaximumQuantity;
    public ArticleMeasureUnit PurchaseMeasureUnit => OriginalEntity.PurchaseMeasureUnit.ParseArticleMeasureUnit();
    public ArticleMeasureUnit SalesMeasureUnit => OriginalEntity.SalesMeasureUnit.ParseArticleMeasureUnit();
    /// <summary>
    /// Price-level keys are split the same way as Operations_FKs, so both lists follow whatever
    /// separator rule the base wrapper applies.
    /// </summary>
    public IEnumerable<string> PriceLevels_FKs => ParseSeparatorData(OriginalEntity.PriceLevels_FKs);
    /// <summary>
    /// The purchase and sale account-assignment keys are kept as raw strings; the interface-typed
    /// properties of the same names without _FK sit further down.
    /// </summary>
    public string AccountAssignmentPurchaseTr_FK => OriginalEntity.AccountAssignmentPurchaseTr_FK;
    public string AccountAssignmentSaleTr_FK => OriginalEntity.AccountAssignmentSaleTr_FK;
    public string AccountAssignmentPurchaseAcc_FK => OriginalEntity.AccountAssignmentPurchaseAcc_FK;
    public string AccountAssignmentSaleAcc_FK => OriginalEntity.AccountAssignmentSaleAcc_FK;
    /// <summary>
    /// From here on, most account keys come in groups of four suffixes (Material, Goods,
    /// Production, Other), one group per document kind. Each group is matched by an IAccountChart
    /// property with the same name minus _FK.
    /// </summary>
    public string StockAccountMaterial_FK => OriginalEntity.StockAccountMaterial_FK;
    public string StockAccountGoods_FK => OriginalEntity.StockAccountGoods_FK;
    public string StockAccountProduction_FK => OriginalEntity.StockAccountProduction_FK;
    public string StockAccountOther_FK => OriginalEntity.StockAccountOther_FK;
    public ArticleItemTypeKasaClient ItemTypeKasaClient => OriginalEntity.ItemTypeKasaClient.ParseArticleItemTypeKasaClient();
    public bool IsSettingFromWarehouse => OriginalEntity.IsSettingFromWarehouse;
    public string PluPrefixGroupId => OriginalEntity.PluPrefixGroupId;
    public string AccountSaleSlipMaterial_FK => OriginalEntity.AccountSaleSlipMaterial_FK;
    public string AccountSaleSlipGoods_FK => OriginalEntity.AccountSaleSlipGoods_FK;
    public string AccountSaleSlipProduction_FK => OriginalEntity.AccountSaleSlipProduction_FK;
    public string AccountSaleSlipOther_FK => OriginalEntity.AccountSaleSlipOther_FK;
    public string AccountReceivedSlipMaterial_FK => OriginalEntity.AccountReceivedSlipMaterial_FK;
    public string AccountReceivedSlipGoods_FK => OriginalEntity.AccountReceivedSlipGoods_FK;
    public string AccountReceivedSlipProduction_FK => OriginalEntity.AccountReceivedSlipProduction_FK;
    public string AccountReceivedSlipOther_FK => OriginalEntity.AccountReceivedSlipOther_FK;
    public string AccountIssueSlipMaterial_FK => OriginalEntity.AccountIssueSlipMaterial_FK;
    public string AccountIssueSlipGoods_FK => OriginalEntity.AccountIssueSlipGoods_FK;
    public string AccountIssueSlipProduction_FK => OriginalEntity.AccountIssueSlipProduction_FK;
    public string AccountIssueSlipOther_FK => OriginalEntity.AccountIssueSlipOther_FK;
    public string AccountProductionNoteMaterial_FK => OriginalEntity.AccountProductionNoteMaterial_FK;
    public string AccountProductionNoteGoods_FK => OriginalEntity.AccountProductionNoteGoods_FK;
    /// <summary>
    /// Production notes split the production entry into separate Issue and Income keys, so this
    /// group has five members instead of four.
    /// </summary>
    public string AccountProductionNoteProductionIssue_FK => OriginalEntity.AccountProductionNoteProductionIssue_FK;
    public string AccountProductionNoteProductionIncome_FK => OriginalEntity.AccountProductionNoteProductionIncome_FK;
    public string AccountProductionNoteOther_FK => OriginalEntity.AccountProductionNoteOther_FK;
    public string AccountIssuedDeliveryNoteMaterial_FK => OriginalEntity.AccountIssuedDeliveryNoteMaterial_FK;
    public string AccountIssuedDeliveryNoteGoods_FK => OriginalEntity.AccountIssuedDeliveryNoteGoods_FK;
    public string AccountIssuedDeliveryNoteProduction_FK => OriginalEntity.AccountIssuedDeliveryNoteProduction_FK;
    public string AccountIssuedDeliveryNoteOther_FK => OriginalEntity.AccountIssuedDeliveryNoteOther_FK;
    public string AccountReceivedDeliveryNoteMaterial_FK => OriginalEntity.AccountReceivedDeliveryNoteMaterial_FK;
    public string AccountReceivedDeliveryNoteGoods_FK => OriginalEntity.AccountReceivedDeliveryNoteGoods_FK;
    public string AccountReceivedDeliveryNoteProduction_FK => OriginalEntity.AccountReceivedDeliveryNoteProduction_FK;
    public string AccountReceivedDeliveryNoteOther_FK => OriginalEntity.AccountReceivedDeliveryNoteOther_FK;
    /// <summary>
    /// The three option enums live in a namespace whose last segment is WarehouseGroup. Inside this
    /// class that short name would resolve to the class itself, so the full path is spelled out.
    /// </summary>
    public Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Inventory.WarehouseGroup.AccountSaleSlipsOption AccountSaleSlipsOption => OriginalEntity.AccountSaleSlipsOption.ParseAccountSaleSlipsOption();
    public Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Inventory.WarehouseGroup.AccountIssuedDeliveryNotesOption AccountIssuedDeliveryNotesOption => OriginalEntity.AccountIssuedDeliveryNotesOption.ParseAccountIssuedDeliveryNotesOption();
    public Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Inventory.WarehouseGroup.AccountReceivedDeliveryNotesOption AccountReceivedDeliveryNotesOption => OriginalEntity.AccountReceivedDeliveryNotesOption.ParseAccountReceivedDeliveryNotesOption();
    public string AccountDeficiencyMaterial_FK => OriginalEntity.AccountDeficiencyMaterial_FK;
    public string AccountDeficiencyGoods_FK => OriginalEntity.AccountDeficiencyGoods_FK;
    public string AccountDeficiencyProduction_FK => OriginalEntity.AccountDeficiencyProduction_FK;
    public string AccountDeficiencyOther_FK => OriginalEntity.AccountDeficiencyOther_FK;
    public string AccountSurplusMaterial_FK => OriginalEntity.AccountSurplusMaterial_FK;
    public string AccountSurplusGoods_FK => OriginalEntity.AccountSurplusGoods_FK;
    public string AccountSurplusProduction_FK => OriginalEntity.AccountSurplusProduction_FK;
    public string AccountSurplusOther_FK => OriginalEntity.AccountSurplusOther_FK;
    /// <summary>
    /// The PLU range bounds are returned exactly as stored. The wrapper does not compare PluMin
    /// with PluMax and does not consult IsRangeOnPlu before exposing them.
    /// </summary>
    public bool IsRangeOnPlu => OriginalEntity.IsRangeOnPlu;
    public int PluMin => OriginalEntity.PluMin;
    public int PluMax => OriginalEntity.PluMax;
    public string AccountProductionReceivedSlipMaterial_FK => OriginalEntity.AccountProductionReceivedSlipMaterial_FK;
    public string AccountProductionReceivedSlipGoods_FK => OriginalEntity.AccountProductionReceivedSlipGoods_FK;
    public string AccountProductionReceivedSlipProduction_FK => OriginalEntity.AccountProductionReceivedSlipProduction_FK;
    public string AccountProductionReceivedSlipOther_FK => OriginalEntity.AccountProductionReceivedSlipOther_FK;
    public string AccountProductionIssueSlipMaterial_FK => OriginalEntity.AccountProductionIssueSlipMaterial_FK;
    public string AccountProductionIssueSlipGoods_FK => OriginalEntity.AccountProductionIssueSlipGoods_FK;
    public string AccountProductionIssueSlipProduction_FK => OriginalEntity.AccountProductionIssueSlipProduction_FK;
    public string AccountProductionIssueSlipOther_FK => OriginalEntity.AccountProductionIssueSlipOther_FK;
    /// <summary>
    /// The private members from here down are pricing inputs that are not part of the public
    /// surface. In the shown code, only the constructor reads them, to build CalculationSalePrice.
    /// </summary>
    private bool IsWithVat => OriginalEntity.IsWithVat;
    /// <summary>
    /// These parse results are nullable enum types, and they are handed to
    /// CalculationSalePrice.Create as they are, without any default substituted here.
    /// </summary>
    private ArticleRoundingSystem? RoundingSystem => OriginalEntity.RoundingSystem.ParseArticleRoundingSystem();
    private ArticleRoundingMode? RoundingMode => OriginalEntity.RoundingMode.ParseArticleRoundingMode();
    private ArticlePriceCalculation? PriceCalculation => OriginalEntity.PriceCalculation.ParseArticlePriceCalculation();
    private ArticlePriceCalculation2_5? PriceCalculation2_5 => OriginalEntity.PriceCalculation2_5.ParseArticlePriceCalculation2_5();
    private ArticlePriceCalculationMode? PriceCalculationMode => OriginalEntity.PriceCalculationMode.ParseArticlePriceCalculationMode();
    private ArticlePriceCalculationMode2_5? PriceCalculationMode2_5 => OriginalEntity.PriceCalculationMode2_5.ParseArticlePriceCalculationMode2_5();
    /// <summary>
    /// The limit and percentage values form tiers: tier 1 has only a percentage, and tiers 2 to 5
    /// each pair LimitN with PercentageCalculationN.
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
    /// These related-object properties are get-only auto properties, so a value can be assigned
    /// only inside this class's constructor or an initializer.
    /// </summary>
    public IEnumerable<IOperation> Operations { get; }
    public IEnumerable<IPriceLevel> PriceLevels { get; }
    public IEnumerable<Interfaces.ModelWrappers.Agenda.Inventory.IWarehouseGroupUserField> UserFields { get; }
    public IEnumerable<IWarehouseGroup> WarehouseGroups { get; }
    /// <summary>
    /// ParentWarehouseGroup corresponds to ParentWarehouseGroup_FK, and WarehouseGroups exposes a
    /// sequence of the same interface type.
    /// </summary>
    public IWarehouseGroup ParentWarehouseGroup { get; }
    /// <summary>
    /// Each interface-typed account property below corresponds to the string key of the same name
    /// ending in _FK declared earlier.
    /// </summary>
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
    public IAccountChart AccountProductionReceivedSlipMaterial { get; }
    public IAccountChart AccountProductionReceivedSlipGoods { get; }
    public IAccountChart AccountProductionReceivedSlipProduction { get; }
    public IAccountChart AccountProductionReceivedSlipOther { get; }
    public IAccountChart AccountProductionIssueSlipMaterial { get; }
    public IAccountChart AccountProductionIssueSlipGoods { get; }
    public IAccountChart AccountProductionIssueSlipProduction { get; }
    public IAccountChart AccountProductionIssueSlipOther { get; }
    /// <summary>
    /// Built once in the constructor, so every later read returns the same calculation object
    /// instead of rebuilding it from the entity.
    /// </summary>
    public ICalculationSalePrice CalculationSalePrice { get; }

    /// <summary>
    /// The base constructor receives the entity before this body runs. That ordering lets the
    /// private pricing properties read OriginalEntity while the calculation object is assembled.
    /// </summary>
    private WarehouseGroup(Sollaren.S3Api.Data.Models.Agenda.Inventory.WarehouseGroup WarehouseGroup) : base(WarehouseGroup)
    {
        // The tiers are listed in ascending order with their numbers given explicitly. For
        // example, a stored Limit3 of 500 with PercentageCalculation3 of 20 becomes
        // CalculationLimit.Create(3, 500, 20). Tier 1 uses CreateWithoutLimit, so only
        // PercentageCalculation1 is passed for it.
        CalculationSalePrice = ModelWrappers.Agenda.Pricing.CalculationSalePrice.Create(
            IsWithVat,
            RoundingSystem,
            RoundingMode,
            PriceCalculation,
            PriceCalculation2_5,
            PriceCalculationMode,
            PriceCalculationMode2_5,
            new ICalculationLimit[]
            {
                CalculationLimit.CreateWithoutLimit(1, PercentageCalculation1),
                CalculationLimit.Create(2, Limit2, PercentageCalculation2),
                CalculationLimit.Create(3, Limit3, PercentageCalculation3),
                CalculationLimit.Create(4, Limit4, PercentageCalculation4),
                CalculationLimit.Create(5, Limit5, PercentageCalculation5),
            }
        );
    }

    /// <summary>
    /// Factory that returns the new wrapper as IWarehouseGroup. Because the constructor is private,
    /// this is the only way code outside the class can create an instance.
    /// </summary>
    public static IWarehouseGroup Create(Sollaren.S3Api.Data.Models.Agenda.Inventory.WarehouseGroup WarehouseGroup) => new WarehouseGroup(WarehouseGroup);
}
