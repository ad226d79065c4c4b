/*
 * Declares the read-only view of a warehouse record, built on IIdentityWrapper with the Warehouse
 * model class as its type argument. The members fall into two halves. First come scalar settings,
 * enums, nullable string keys ending in _FK and two string key lists. Then, from Operations
 * onward, come typed properties, most of which share a name with a key above minus the suffix,
 * such as StockAccountGoods_FK and StockAccountGoods. Each member has only a getter, so nothing in
 * this interface can change a warehouse. The nullable keys pair with nullable typed members, and
 * the key lists pair with non-nullable enumerables.
 */
using System;
using System.Collections.Generic;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Base;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Product;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Stock;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Pricing;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Bases;
using Sollaren.S3Api.Data.Models.Agenda.Inventory;
using WarehouseEnums = Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Inventory.Warehouse;
using WarehouseGroupEnums = Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Inventory.WarehouseGroup;

namespace Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Inventory;

/// <summary>
/// Declares no methods or setters of its own, so any identity members come from
/// IIdentityWrapper&lt;Warehouse&gt;.
/// </summary>
public interface IWarehouse
    : IIdentityWrapper<Warehouse>
{
    DateTime LastChange { get; }
    int Lock { get; }
    string Name { get; }
    string Code { get; }
    bool IsPreferred { get; }
    Guid Guid { get; }
    bool IsAllowedNegativeQuantity { get; }
    bool IsNotAlert { get; }
    /// <summary>
    /// These four enums and WarehouseType come from the warehouse-specific set. The three account
    /// options further down use the group set instead.
    /// </summary>
    WarehouseEnums.ChoiceSalePrice ChoiceSalePrice { get; }
    WarehouseEnums.ChoiceSupply ChoiceSupply { get; }
    WarehouseEnums.ValuationMethod ValuationMethod { get; }
    WarehouseEnums.Recalculation Recalculation { get; }
    WarehouseStockType WarehouseStockType { get; }
    VatSpecialRegime VatSpecialRegime { get; }
    EetRegime EetRegime { get; }
    /// <summary>
    /// Declared non-nullable, so an implementation is expected to return an empty sequence rather
    /// than null when there are no operations.
    /// </summary>
    IEnumerable<string> Operations_FKs { get; }
    decimal PurchaseVatRate { get; }
    decimal SalesVatRate { get; }
    decimal VatRateSpecialRegime { get; }
    /// <summary>
    /// These are flag-and-limit pairs: IsCheckMinimumQuantity goes with MinimumQuantity, and
    /// IsCheckMaximumQuantity with MaximumQuantity. Nothing here constrains the two limits against
    /// each other, for example minimum not above maximum.
    /// </summary>
    bool IsCheckMinimumQuantity { get; }
    bool IsCheckMaximumQuantity { get; }
    decimal MinimumQuantity { get; }
    decimal MaximumQuantity { get; }
    ArticleMeasureUnit PurchaseMeasureUnit { get; }
    ArticleMeasureUnit SalesMeasureUnit { get; }
    IEnumerable<string> PriceLevels_FKs { get; }
    /// <summary>
    /// From here through StockAccountOther_FK, and across the Account..._FK blocks below, each key
    /// is a nullable string. Each has a nullable typed counterpart declared later under the same
    /// name without _FK.
    /// </summary>
    string? AccountAssignmentPurchaseTr_FK { get; }
    string? AccountAssignmentSaleTr_FK { get; }
    string? AccountAssignmentPurchaseAcc_FK { get; }
    string? AccountAssignmentSaleAcc_FK { get; }
    string? StockAccountMaterial_FK { get; }
    string? StockAccountGoods_FK { get; }
    string? StockAccountProduction_FK { get; }
    string? StockAccountOther_FK { get; }
    ArticleItemTypeKasaClient ItemTypeKasaClient { get; }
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
    /// <summary>
    /// Unlike the other document blocks, which have material, goods, production and other,
    /// production notes split the production case into ProductionIssue and ProductionIncome. Code
    /// that walks these blocks must therefore handle five keys here instead of four.
    /// </summary>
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
    /// These options reuse the group enum types, so a warehouse and an IWarehouseGroup expose
    /// values of the same type for sale slips and delivery notes.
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
    WarehouseEnums.WarehouseType WarehouseType { get; }
    bool IsSalesPriceList { get; }
    /// <summary>
    /// Either bound may be null, and the interface does not require ValidFrom to precede ValidTo.
    /// </summary>
    DateTime? ValidFrom { get; }
    DateTime? ValidTo { get; }
    string? Centre_FK { get; }

    /// <summary>
    /// The typed half starts here. Operations and PriceLevels mirror the two key lists, and the
    /// nullable members mirror the nullable keys. WarehouseGroups and CalculationSalePrice have no
    /// key in this interface.
    /// </summary>
    IEnumerable<IOperation> Operations { get; }
    IEnumerable<IPriceLevel> PriceLevels { get; }
    ICentre? Centre { get; }
    /// <summary>
    /// No key list backs this collection here; IWarehouseGroup itself declares an int Warehouse_FK.
    /// </summary>
    IEnumerable<IWarehouseGroup> WarehouseGroups { get; }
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
    /// <summary>
    /// Declared non-nullable here, while IWarehouseGroup declares the same property as nullable.
    /// Code that handles both must therefore null-check the group side.
    /// </summary>
    ICalculationSalePrice CalculationSalePrice { get; }
}
