using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Base;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Pricing;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Product;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Stock;
using Sollaren.S3Api.Data.Attributes;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.AddressBook;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Base;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Inventory;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Product;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Stock.Parts;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Bases;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Bases.UserFields;
using Sollaren.S3Api.Data.Models.Agenda.Stock;
using Sollaren.S3Api.Data.Queryable.Mappers.Agenda.Stock;
using IDefinitionSalePrice = Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Stock.Parts.IDefinitionSalePrice;

namespace Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Stock;

/// <summary>
/// The WrapperMapper attribute names the query mapper for this view. Every member here must match a
/// WarehouseStock property of the same name and a compatible type.
/// </summary>
[WrapperMapper(MapperType = typeof(WarehouseStockQueryMapper))]
public interface IWarehouseStock : IIdentityWrapper<WarehouseStock>
{
    string Description { get; }
    string ShortCut { get; }
    string MainMeasureUnit { get; }
    string Plu { get; }
    string Catalogue { get; }
    string BarCode { get; }
    WarehouseStockType WarehouseStockType { get; }
    VatSpecialRegime VatSpecialRegime { get; }
    EetRegime EetRegime { get; }
    /// <summary>
    /// Operation keys. Operations, below, holds the related records.
    /// </summary>
    IEnumerable<string> Operation_FKs { get; }
    decimal PurchaseVatRate { get; }
    decimal SalesVatRate { get; }
    decimal VatRateSpecialRegime { get; }
    decimal StockQuantity { get; }
    decimal Reserved { get; }
    decimal Ordered { get; }
    bool IsCheckMinimumQuantity { get; }
    bool IsCheckMaximumQuantity { get; }
    decimal MinimumQuantity { get; }
    decimal MaximumQuantity { get; }
    decimal PurchasePrice { get; }
    ArticleMeasureUnit PurchaseMeasureUnit { get; }
    ArticleMeasureUnit SalesMeasureUnit { get; }
    decimal LastPurchasePrice { get; }
    DateTime DateLastPurchase { get; }
    /// <summary>
    /// Key of the last supplier company. LastSupplier holds the loaded record.
    /// </summary>
    int LastSupplier_FK { get; }
    bool IsPermanentSupllier { get; }
    bool IsFixedPurchasePrice { get; }
    DateTime DateLastSale { get; }
    string Note { get; }
    string WwwDescription { get; }
    string WwwDetailedDescription { get; }
    string Producer { get; }
    decimal Discount { get; }
    bool IsNovelty { get; }
    bool IsPreparing { get; }
    bool IsSale { get; }
    bool IsNotSell { get; }
    DateTime DateLastInventory { get; }
    decimal QuantityLastInventory { get; }
    DateOnly LastChangeDate { get; }
    TimeOnly LastChangeTime { get; }
    bool IsNotPercentageDiscount { get; }
    ArticleItemTypeKasaClient ItemTypeKasaClient { get; }
    /// <summary>
    /// Key of the master article card. Article holds the loaded record.
    /// </summary>
    int ArticleId { get; }
    int Warehouse_FK { get; }
    int WarehouseGroup_FK { get; }
    string AccountAssignmentPurchaseTr_FK { get; }
    string AccountAssignmentSaleTr_FK { get; }
    string AccountAssignmentPurchaseAcc_FK { get; }
    string AccountAssignmentSaleAcc_FK { get; }
    string StockAccount_FK { get; }
    string AccountSaleSlip_FK { get; }
    string AccountReceiptSlip_FK { get; }
    string AccountIssueSlip_FK { get; }
    string AccountProductionNoteIssue_FK { get; }
    string AccountProductionNoteIncome_FK { get; }
    string AccountIssuedDeliveryNote_FK { get; }
    string AccountReceivedDeliveryNote_FK { get; }
    string AccountDeficiency_FK { get; }
    string AccountSurplus_FK { get; }

    /// <summary>
    /// Related records below use interface wrappers where the model uses concrete classes.
    /// </summary>
    IArticle Article { get; }

    IWarehouse Warehouse { get; }

    IWarehouseGroup WarehouseGroup { get; }

    /// <summary>
    /// Operations may be null, because the model constructor does not initialise it.
    /// </summary>
    IEnumerable<IOperation> Operations { get; }

    /// <summary>
    /// EshopCategories may be null for the same reason.
    /// </summary>
    IEnumerable<IEshopItemCategory> EshopCategories { get; }

    ICompany LastSupplier { get; }

    IEnumerable<IAlternativeAccessory> Alternatives { get; }

    IEnumerable<IAlternativeAccessory> Accessories { get; }

    /// <summary>
    /// SerialNumbers may be null, because the model constructor does not initialise it.
    /// </summary>
    IEnumerable<ISerialNumber> SerialNumbers { get; }

    IEnumerable<IFlagLink> FlagLinks { get; }

    /// <summary>
    /// UserFields starts as an empty list on a new model.
    /// </summary>
    IEnumerable<IWarehouseStockUserField> UserFields { get; }

    /// <summary>
    /// Przypisane załączniki do magazynu.
    /// </summary>
    IEnumerable<IAttachedDocument> AttachedDocuments { get; }


    /// <summary>
    /// Přiřazená zakázka přiřazení nákupů.
    /// </summary>
    IAccountAssignmentTr AccountAssignmentPurchaseTr { get; }

    /// <summary>
    /// Přiřazená zakázka přiřazení prodejů.
    /// </summary>
    IAccountAssignmentTr AccountAssignmentSaleTr { get; }

    /// <summary>
    /// Přiřazené středisko přiřazení nákupů.
    /// </summary>
    IAccountAssignmentAcc AccountAssignmentPurchaseAcc { get; }

    /// <summary>
    /// Přiřazené středisko přiřazení prodejů.
    /// </summary>
    IAccountAssignmentAcc AccountAssignmentSaleAcc { get; }


    /// <summary>
    /// Účet kategorie zboží.
    /// </summary>
    IAccountChart StockAccount { get; }

    /// <summary>
    /// Účet výdeje faktury.
    /// </summary>
    IAccountChart AccountSaleSlip { get; }

    /// <summary>
    /// Účet příjmu faktury.
    /// </summary>
    IAccountChart AccountReceivedSlip { get; }

    /// <summary>
    /// Účet výdeje skladu.
    /// </summary>
    IAccountChart AccountIssueSlip { get; }

    /// <summary>
    /// Účet výroba - výdejka.
    /// </summary>
    IAccountChart AccountProductionNoteIssue { get; }

    /// <summary>
    /// Účet výroba - příjemka.
    /// </summary>
    IAccountChart AccountProductionNoteIncome { get; }

    /// <summary>
    /// Účet výdejky - dodací listy.
    /// </summary>
    IAccountChart AccountIssuedDeliveryNote { get; }

    /// <summary>
    /// Účet příjemky - dodací listy.
    /// </summary>
    IAccountChart AccountReceivedDeliveryNote { get; }

    /// <summary>
    /// Účet schodek.
    /// </summary>
    IAccountChart AccountDeficiency { get; }

    /// <summary>
    /// Účet přebytek.
    /// </summary>
    IAccountChart AccountSurplus { get; }

    #region Price Level 0

    /// <summary>
    /// Name or code of price level 0. Levels 0 to 9 mirror the model's blocks member for member.
    /// </summary>
    string PriceLevel0 { get; }

    /// <summary>
    /// Cena včetně DPH.
    /// </summary>
    bool IsWithVat0 { get; }

    /// <summary>
    /// Systém zaokrouhlování.
    /// </summary>
    ArticleRoundingSystem? RoundingSystem0 { get; }

    /// <summary>
    /// 998 – cizí měna.
    /// </summary>
    string Currency0 { get; }

    /// <summary>
    /// Způsob výpočtu prodejních cen.
    /// </summary>
    WarehouseStockSalePricesMethod? SalePricesMethod0 { get; }

    /// <summary>
    /// Režim zaokrouhlení.
    /// </summary>
    ArticleRoundingMode? RoundingMode0 { get; }

    /// <summary>
    /// Limit and price pairs, indexed as level digit then step digit, so Limit01 pairs with
    /// Price01.
    /// </summary>
    decimal Limit01 { get; }

    decimal Price01 { get; }

    decimal Limit02 { get; }

    decimal Price02 { get; }

    decimal Limit03 { get; }

    decimal Price03 { get; }

    decimal Limit04 { get; }

    decimal Price04 { get; }

    decimal Limit05 { get; }

    decimal Price05 { get; }

    #endregion

    #region Price Level 1

    /// <summary>
    /// Name or code of price level 1, with the same layout as level 0.
    /// </summary>
    string PriceLevel1 { get; }

    /// <summary>
    /// Cena včetně DPH.
    /// </summary>
    bool IsWithVat1 { get; }

    /// <summary>
    /// Systém zaokrouhlování.
    /// </summary>
    ArticleRoundingSystem? RoundingSystem1 { get; }

    /// <summary>
    /// Kód cizí měny.
    /// </summary>
    string Currency1 { get; }

    /// <summary>
    /// Způsob výpočtu prodejních cen.
    /// </summary>
    WarehouseStockSalePricesMethod? SalePricesMethod1 { get; }

    /// <summary>
    /// Režim zaokrouhlení.
    /// </summary>
    ArticleRoundingMode? RoundingMode1 { get; }

    /// <summary>
    /// Limit and price pairs for level 1.
    /// </summary>
    decimal Limit11 { get; }

    decimal Price11 { get; }

    decimal Limit12 { get; }

    decimal Price12 { get; }

    decimal Limit13 { get; }

    decimal Price13 { get; }

    decimal Limit14 { get; }

    decimal Price14 { get; }

    decimal Limit15 { get; }

    decimal Price15 { get; }

    #endregion
    #region Price Level 2

    /// <summary>
    /// Name or code of price level 2, with the same layout as level 0.
    /// </summary>
    string PriceLevel2 { get; }

    /// <summary>
    /// Cena včetně DPH.
    /// </summary>
    bool IsWithVat2 { get; }

    /// <summary>
    /// Systém zaokrouhlování.
    /// </summary>
    ArticleRoundingSystem? RoundingSystem2 { get; }

    /// <summary>
    /// Kód cizí měny.
    /// </summary>
    string Currency2 { get; }

    /// <summary>
    /// Způsob výpočtu prodejních cen.
    /// </summary>
    WarehouseStockSalePricesMethod? SalePricesMethod2 { get; }

    /// <summary>
    /// Režim zaokrouhlení.
    /// </summary>
    ArticleRoundingMode? RoundingMode2 { get; }

    /// <summary>
    /// Limit and price pairs for level 2.
    /// </summary>
    decimal Limit21 { get; }

    decimal Price21 { get; }

    decimal Limit22 { get; }

    decimal Price22 { get; }

    decimal Limit23 { get; }

    decimal Price23 { get; }

    decimal Limit24 { get; }

    decimal Price24 { get; }

    decimal Limit25 { get; }

    decimal Price25 { get; }

    #endregion
    #region Price Level 3

    /// <summary>
    /// Name or code of price level 3, with the same layout as level 0.
    /// </summary>
    string PriceLevel3 { get; }

    /// <summary>
    /// Cena včetně DPH.
    /// </summary>
    bool IsWithVat3 { get; }

    /// <summary>
    /// Systém zaokrouhlování.
    /// </summary>
    ArticleRoundingSystem? RoundingSystem3 { get; }

    /// <summary>
    /// Kód cizí měny.
    /// </summary>
    string Currency3 { get; }

    /// <summary>
    /// Způsob výpočtu prodejních cen.
    /// </summary>
    WarehouseStockSalePricesMethod? SalePricesMethod3 { get; }

    /// <summary>
    /// Režim zaokrouhlení.
    /// </summary>
    ArticleRoundingMode? RoundingMode3 { get; }

    /// <summary>
    /// Limit and price pairs for level 3.
    /// </summary>
    decimal Limit31 { get; }

    decimal Price31 { get; }

    decimal Limit32 { get; }

    decimal Price32 { get; }

    decimal Limit33 { get; }

    decimal Price33 { get; }

    decimal Limit34 { get; }

    decimal Price34 { get; }

    decimal Limit35 { get; }

    decimal Price35 { get; }

    #endregion
    #region Price Level 4

    /// <summary>
    /// Name or code of price level 4, with the same layout as level 0.
    /// </summary>
    string PriceLevel4 { get; }

    /// <summary>
    /// Cena včetně DPH.
    /// </summary>
    bool IsWithVat4 { get; }

    /// <summary>
    /// Systém zaokrouhlování.
    /// </summary>
    ArticleRoundingSystem? RoundingSystem4 { get; }

    /// <summary>
    /// Kód cizí měny.
    /// </summary>
    string Currency4 { get; }

    /// <summary>
    /// Způsob výpočtu prodejních cen.
    /// </summary>
    WarehouseStockSalePricesMethod? SalePricesMethod4 { get; }

    /// <summary>
    /// Režim zaokrouhlení.
    /// </summary>
    ArticleRoundingMode? RoundingMode4 { get; }

    /// <summary>
    /// Limit and price pairs for level 4.
    /// </summary>
    decimal Limit41 { get; }

    decimal Price41 { get; }

    decimal Limit42 { get; }

    decimal Price42 { get; }

    decimal Limit43 { get; }

    decimal Price43 { get; }

    decimal Limit44 { get; }

    decimal Price44 { get; }

    decimal Limit45 { get; }

    decimal Price45 { get; }

    #endregion
    #region Price Level 5

    /// <summary>
    /// Name or code of price level 5, with the same layout as level 0.
    /// </summary>
    string PriceLevel5 { get; }

    /// <summary>
    /// Cena včetně DPH.
    /// </summary>
    bool IsWithVat5 { get; }

    /// <summary>
    /// Systém zaokrouhlování.
    /// </summary>
    ArticleRoundingSystem? RoundingSystem5 { get; }

    /// <summary>
    /// Kód cizí měny.
    /// </summary>
    string Currency5 { get; }

    /// <summary>
    /// Způsob výpočtu prodejních cen.
    /// </summary>
    WarehouseStockSalePricesMethod? SalePricesMethod5 { get; }

    /// <summary>
    /// Režim zaokrouhlení.
    /// </summary>
    ArticleRoundingMode? RoundingMode5 { get; }

    /// <summary>
    /// Limit and price pairs for level 5.
    /// </summary>
    decimal Limit51 { get; }

    decimal Price51 { get; }

    decimal Limit52 { get; }

    decimal Price52 { get; }

    decimal Limit53 { get; }

    decimal Price53 { get; }

    decimal Limit54 { get; }

    decimal Price54 { get; }

    decimal Limit55 { get; }

    decimal Price55 { get; }

    #endregion
    #region Price Level 6

    /// <summary>
    /// Name or code of price level 6, with the same layout as level 0.
    /// </summary>
    string PriceLevel6 { get; }

    /// <summary>
    /// Cena včetně DPH.
    /// </summary>
    bool IsWithVat6 { get; }

    /// <summary>
    /// Systém zaokrouhlování.
    /// </summary>
    ArticleRoundingSystem? RoundingSystem6 { get; }

    /// <summary>
    /// Kód cizí měny.
    /// </summary>
    string Currency6 { get; }

    /// <summary>
    /// Způsob výpočtu prodejních cen.
    /// </summary>
    WarehouseStockSalePricesMethod? SalePricesMethod6 { get; }

    /// <summary>
    /// Režim zaokrouhlení.
    /// </summary>
    ArticleRoundingMode? RoundingMode6 { get; }

    /// <summary>
    /// Limit and price pairs for level 6.
    /// </summary>
    decimal Limit61 { get; }

    decimal Price61 { get; }

    decimal Limit62 { get; }

    decimal Price62 { get; }

    decimal Limit63 { get; }

    decimal Price63 { get; }

    decimal Limit64 { get; }

    decimal Price64 { get; }

    decimal Limit65 { get; }

    decimal Price65 { get; }

    #endregion
    #region Price Level 7

    /// <summary>
    /// Name or code of price level 7, with the same layout as level 0.
    /// </summary>
    string PriceLevel7 { get; }

    /// <summary>
    /// Cena včetně DPH.
    /// </summary>
    bool IsWithVat7 { get; }

    /// <summary>
    /// Systém zaokrouhlování.
    /// </summary>
    ArticleRoundingSystem? RoundingSystem7 { get; }

    /// <summary>
    /// Kód cizí měny.
    /// </summary>
    string Currency7 { get; }

    /// <summary>
    /// Způsob výpočtu prodejních cen.
    /// </summary>
    WarehouseStockSalePricesMethod? SalePricesMethod7 { get; }

    /// <summary>
    /// Režim zaokrouhlení.
    /// </summary>
    ArticleRoundingMode? RoundingMode7 { get; }

    /// <summary>
    /// Limit and price pairs for level 7.
    /// </summary>
    decimal Limit71 { get; }

    decimal Price71 { get; }

    decimal Limit72 { get; }

    decimal Price72 { get; }

    decimal Limit73 { get; }

    decimal Price73 { get; }

    decimal Limit74 { get; }

    decimal Price74 { get; }

    decimal Limit75 { get; }

    decimal Price75 { get; }

    #endregion
    #region Price Level 8

    /// <summary>
    /// Name or code of price level 8, with the same layout as level 0.
    /// </summary>
    string PriceLevel8 { get; }

    /// <summary>
    /// Cena včetně DPH.
    /// </summary>
    bool IsWithVat8 { get; }

    /// <summary>
    /// Systém zaokrouhlování.
    /// </summary>
    ArticleRoundingSystem? RoundingSystem8 { get; }

    /// <summary>
    /// Kód cizí měny.
    /// </summary>
    string Currency8 { get; }

    /// <summary>
    /// Způsob výpočtu prodejních cen.
    /// </summary>
    WarehouseStockSalePricesMethod? SalePricesMethod8 { get; }

    /// <summary>
    /// Režim zaokrouhlení.
    /// </summary>
    ArticleRoundingMode? RoundingMode8 { get; }

    /// <summary>
    /// Limit and price pairs for level 8.
    /// </summary>
    decimal Limit81 { get; }

    decimal Price81 { get; }

    decimal Limit82 { get; }

    decimal Price82 { get; }

    decimal Limit83 { get; }

    decimal Price83 { get; }

    decimal Limit84 { get; }

    decimal Price84 { get; }

    decimal Limit85 { get; }

    decimal Price85 { get; }

    #endregion
    #region Price Level 9

    /// <summary>
    /// Name or code of price level 9, with the same layout as level 0.
    /// </summary>
    string PriceLevel9 { get; }

    /// <summary>
    /// Cena včetně DPH.
    /// </summary>
    bool IsWithVat9 { get; }

    /// <summary>
    /// Systém zaokrouhlování.
    /// </summary>
    ArticleRoundingSystem? RoundingSystem9 { get; }

    /// <summary>
    /// Kód cizí měny.
    /// </summary>
    string Currency9 { get; }

    /// <summary>
    /// Způsob výpočtu prodejních cen.
    /// </summary>
    WarehouseStockSalePricesMethod? SalePricesMethod9 { get; }

    /// <summary>
    /// Režim zaokrouhlení.
    /// </summary>
    ArticleRoundingMode? RoundingMode9 { get; }

    /// <summary>
    /// Limit and price pairs for level 9.
    /// </summary>
    decimal Limit91 { get; }

    decimal Price91 { get; }

    decimal Limit92 { get; }

    decimal Price92 { get; }

    decimal Limit93 { get; }

    decimal Price93 { get; }

    decimal Limit94 { get; }

    decimal Price94 { get; }

    decimal Limit95 { get; }

    decimal Price95 { get; }
    #endregion

    /// <summary>
    /// DefinitionSalePrices starts as an empty list on a new model.
    /// </summary>
    IEnumerable<IDefinitionSalePrice> DefinitionSalePrices { get; }
}
