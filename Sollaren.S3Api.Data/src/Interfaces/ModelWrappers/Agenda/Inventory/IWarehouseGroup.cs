/*
 * Declares the read-only view of a warehouse group, built on IIdentityWrapper with the
 * WarehouseGroup model class as its type argument. It repeats most of the warehouse's stock, VAT,
 * quantity-limit, measure-unit, price-level and account settings, using the same
 * key-then-typed-property pairing. The type refers to itself through ParentWarehouseGroup and
 * WarehouseGroups, which gives groups a parent/child shape. Beyond the warehouse members it adds
 * PLU range fields, IsSettingFromWarehouse, user fields and two production slip account blocks. It
 * lacks warehouse-level members such as LastChange, Lock, Code, Guid, the validity dates and
 * Centre.
 */
using System.Collections.Generic;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Base;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Product;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Stock;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Pricing;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Bases;
using Sollaren.S3Api.Data.Models.Agenda.Inventory;
using WarehouseGroupEnums = Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Inventory.WarehouseGroup;

namespace Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Inventory;

/// <summary>
/// Adds no methods or setters; every member is a getter, mirroring IWarehouse.
/// </summary>
public interface IWarehouseGroup : IIdentityWrapper<WarehouseGroup>
{
    /// <summary>
    /// Both keys are non-nullable ints, unlike the string keys below. They therefore return a
    /// number even when ParentWarehouseGroup is null.
    /// </summary>
    int Warehouse_FK { get; }
    int ParentWarehouseGroup_FK { get; }
    int UniqueId { get; }
    string Name { get; }
    /// <summary>
    /// ShortCut and Note may be null, while Name is declared non-nullable.
    /// </summary>
    string? ShortCut { get; }
    bool IsUnassignedGroup { get; }
    bool IsHiddenGroup { get; }
    string? Note { get; }
    /// <summary>
    /// From here to StockAccountOther_FK the members match IWarehouse in name and type, so a
    /// setting can be read the same way from either level.
    /// </summary>
    WarehouseStockType WarehouseStockType { get; }
    VatSpecialRegime VatSpecialRegime { get; }
    EetRegime EetRegime { get; }
    IEnumerable<string> Operations_FKs { get; }
    decimal PurchaseVatRate { get; }
    decimal SalesVatRate { get; }
    decimal VatRateSpecialRegime { get; }
    bool IsCheckMinimumQuantity { get; }
    bool IsCheckMaximumQuantity { get; }
    decimal MinimumQuantity { get; }
    decimal MaximumQuantity { get; }
    ArticleMeasureUnit PurchaseMeasureUnit { get; }
    ArticleMeasureUnit SalesMeasureUnit { get; }
    IEnumerable<string> PriceLevels_FKs { get; }
    string? AccountAssignmentPurchaseTr_FK { get; }
    string? AccountAssignmentSaleTr_FK { get; }
    string? AccountAssignmentPurchaseAcc_FK { get; }
    string? AccountAssignmentSaleAcc_FK { get; }
    string? StockAccountMaterial_FK { get; }
    string? StockAccountGoods_FK { get; }
    string? StockAccountProduction_FK { get; }
    string? StockAccountOther_FK { get; }
    ArticleItemTypeKasaClient ItemTypeKasaClient { get; }
    /// <summary>
    /// This flag is group-only, with no counterpart on IWarehouse.
    /// </summary>
    bool IsSettingFromWarehouse { get; }
    /// <summary>
    /// Although named like an identifier, it has no _FK suffix and no typed counterpart below.
    /// </summary>
    string? PluPrefixGroupId { get; }
    /// <summary>
    /// Each nullable key in these blocks is matched by a nullable IAccountChart property of the
    /// same name without _FK. Production notes again carry five keys instead of four.
    /// </summary>
    string? AccountSaleSlipMaterial_FK { get; }
    string? AccountSaleSlipGoods_FK { get; }
    string? AccountSaleSlipProduction_FK { get; }
    string? AccountSaleSlipOther_FK { get; }
    string? AccountReceivedSlipMaterial_FK { get; }
    string? AccountReceivedSlipGoods_FK { get; }
    string? AccountReceivedSlipProduction_FK { get; }
    string? AccountReceivedSlipOther_FK { get; }
    string? AccountIssueSlipMaterial_FK { get; }
    string? AccountIssueSlipGoods_FK { get; }
    string? AccountIssueSlipProduction_FK { get; }
    string? AccountIssueSlipOther_FK { get; }
    string? AccountProductionNoteMaterial_FK { get; }
    string? AccountProductionNoteGoods_FK { get; }
    string? AccountProductionNoteProductionIssue_FK { get; }
    string? AccountProductionNoteProductionIncome_FK { get; }
    string? AccountProductionNoteOther_FK { get; }
    string? AccountIssuedDeliveryNoteMaterial_FK { get; }
    string? AccountIssuedDeliveryNoteGoods_FK { get; }
    string? AccountIssuedDeliveryNoteProduction_FK { get; }
    string? AccountIssuedDeliveryNoteOther_FK { get; }
    string? AccountReceivedDeliveryNoteMaterial_FK { get; }
    string? AccountReceivedDeliveryNoteGoods_FK { get; }
    string? AccountReceivedDeliveryNoteProduction_FK { get; }
    string? AccountReceivedDeliveryNoteOther_FK { get; }
    /// <summary>
    /// These are the same three option types that IWarehouse exposes, so values from both levels
    /// can be compared directly.
    /// </summary>
    WarehouseGroupEnums.AccountSaleSlipsOption AccountSaleSlipsOption { get; }
    WarehouseGroupEnums.AccountIssuedDeliveryNotesOption AccountIssuedDeliveryNotesOption { get; }
    WarehouseGroupEnums.AccountReceivedDeliveryNotesOption AccountReceivedDeliveryNotesOption { get; }
    string? AccountDeficiencyMaterial_FK { get; }
    string? AccountDeficiencyGoods_FK { get; }
    string? AccountDeficiencyProduction_FK { get; }
    string? AccountDeficiencyOther_FK { get; }
    string? AccountSurplusMaterial_FK { get; }
    string? AccountSurplusGoods_FK { get; }
    string? AccountSurplusProduction_FK { get; }
    string? AccountSurplusOther_FK { get; }
    /// <summary>
    /// IsRangeOnPlu goes with the int bounds PluMin and PluMax. Nothing here requires PluMin to be
    /// at most PluMax.
    /// </summary>
    bool IsRangeOnPlu { get; }
    int PluMin { get; }
    int PluMax { get; }
    /// <summary>
    /// These two account blocks, production received and production issue slips, do not appear on
    /// IWarehouse. Each has material, goods, production and other keys, and the typed counterparts
    /// are declared at the end of the list.
    /// </summary>
    string? AccountProductionReceivedSlipMaterial_FK { get; }
    string? AccountProductionReceivedSlipGoods_FK { get; }
    string? AccountProductionReceivedSlipProduction_FK { get; }
    string? AccountProductionReceivedSlipOther_FK { get; }
    string? AccountProductionIssueSlipMaterial_FK { get; }
    string? AccountProductionIssueSlipGoods_FK { get; }
    string? AccountProductionIssueSlipProduction_FK { get; }
    string? AccountProductionIssueSlipOther_FK { get; }

    /// <summary>
    /// The typed half begins here and follows the key order above. UserFields, WarehouseGroups and
    /// ParentWarehouseGroup are the members without a string key.
    /// </summary>
    IEnumerable<IOperation> Operations { get; }
    IEnumerable<IPriceLevel> PriceLevels { get; }
    /// <summary>
    /// This collection has no key list; each item instead exposes an int WarehouseGroup_FK.
    /// </summary>
    IEnumerable<IWarehouseGroupUserField> UserFields { get; }
    IEnumerable<IWarehouseGroup> WarehouseGroups { get; }
    /// <summary>
    /// Nullable, while ParentWarehouseGroup_FK is a plain int. Callers should therefore test this
    /// member rather than the key when looking for a parent.
    /// </summary>
    IWarehouseGroup? ParentWarehouseGroup { get; }
    IAccountAssignmentTr? AccountAssignmentPurchaseTr { get; }
    IAccountAssignmentTr? AccountAssignmentSaleTr { get; }
    IAccountAssignmentAcc? AccountAssignmentPurchaseAcc { get; }
    IAccountAssignmentAcc? AccountAssignmentSaleAcc { get; }
    IAccountChart? StockAccountMaterial { get; }
    IAccountChart? StockAccountGoods { get; }
    IAccountChart? StockAccountProduction { get; }
    IAccountChart? StockAccountOther { get; }
    IAccountChart? AccountSaleSlipMaterial { get; }
    IAccountChart? AccountSaleSlipGoods { get; }
    IAccountChart? AccountSaleSlipProduction { get; }
    IAccountChart? AccountSaleSlipOther { get; }
    IAccountChart? AccountReceivedSlipMaterial { get; }
    IAccountChart? AccountReceivedSlipGoods { get; }
    IAccountChart? AccountReceivedSlipProduction { get; }
    IAccountChart? AccountReceivedSlipOther { get; }
    IAccountChart? AccountIssueSlipMaterial { get; }
    IAccountChart? AccountIssueSlipGoods { get; }
    IAccountChart? AccountIssueSlipProduction { get; }
    IAccountChart? AccountIssueSlipOther { get; }
    IAccountChart? AccountProductionNoteMaterial { get; }
    IAccountChart? AccountProductionNoteGoods { get; }
    IAccountChart? AccountProductionNoteProductionIssue { get; }
    IAccountChart? AccountProductionNoteProductionIncome { get; }
    IAccountChart? AccountProductionNoteOther { get; }
    IAccountChart? AccountIssuedDeliveryNoteMaterial { get; }
    IAccountChart? AccountIssuedDeliveryNoteGoods { get; }
    IAccountChart? AccountIssuedDeliveryNoteProduction { get; }
    IAccountChart? AccountIssuedDeliveryNoteOther { get; }
    IAccountChart? AccountReceivedDeliveryNoteMaterial { get; }
    IAccountChart? AccountReceivedDeliveryNoteGoods { get; }
    IAccountChart? AccountReceivedDeliveryNoteProduction { get; }
    IAccountChart? AccountReceivedDeliveryNoteOther { get; }
    IAccountChart? AccountDeficiencyMaterial { get; }
    IAccountChart? AccountDeficiencyGoods { get; }
    IAccountChart? AccountDeficiencyProduction { get; }
    IAccountChart? AccountDeficiencyOther { get; }
    IAccountChart? AccountSurplusMaterial { get; }
    IAccountChart? AccountSurplusGoods { get; }
    IAccountChart? AccountSurplusProduction { get; }
    IAccountChart? AccountSurplusOther { get; }
    IAccountChart? AccountProductionReceivedSlipMaterial { get; }
    IAccountChart? AccountProductionReceivedSlipGoods { get; }
    IAccountChart? AccountProductionReceivedSlipProduction { get; }
    IAccountChart? AccountProductionReceivedSlipOther { get; }
    IAccountChart? AccountProductionIssueSlipMaterial { get; }
    IAccountChart? AccountProductionIssueSlipGoods { get; }
    IAccountChart? AccountProductionIssueSlipProduction { get; }
    IAccountChart? AccountProductionIssueSlipOther { get; }
    /// <summary>
    /// Nullable here but non-nullable on IWarehouse.
    /// </summary>
    ICalculationSalePrice? CalculationSalePrice { get; }
}
