using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Base;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Pricing;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Product;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Stock;
using Sollaren.S3Api.Data.Models.Agenda.AddressBook;
using Sollaren.S3Api.Data.Models.Agenda.Base;
using Sollaren.S3Api.Data.Models.Agenda.CodeList;
using Sollaren.S3Api.Data.Models.Agenda.Stock.Parts;

namespace Sollaren.S3Api.Data.Models.Agenda.Stock;

/// <summary>
/// Stock card record for one warehouse: quantities, purchase data, posting accounts, related
/// records and ten price levels. IWarehouseStock exposes the same members read-only, so a member
/// added here is only visible through the wrapper once it is added there too.
/// </summary>
public class WarehouseStock : Base.IdentityWithUserFields<WarehouseStockUserField>
{
    /// <summary>
    /// The user field, flag link, sale price and attachment lists start empty so that a card
    /// created here can be enumerated without null checks. The other collections, such as
    /// Operations, SerialNumbers, Alternatives and Accessories, are not initialised and stay null
    /// until something assigns them.
    /// </summary>
    public WarehouseStock()
    {
        // Each list is set to an empty collection expression, so the record never starts with
        // these four set to null.
        UserFields = [];
        FlagLinks = [];
        DefinitionSalePrices = [];
        AttachedDocuments = [];
    }

    /// <summary>
    /// Popis zboží.
    /// </summary>
    public string Description { get; set; }

    /// <summary>
    /// Zkratka zboží.
    /// </summary>
    public string ShortCut { get; set; }

    /// <summary>
    /// Hlavní jednotka měření.
    /// </summary>
    public string MainMeasureUnit { get; set; }

    /// <summary>
    /// PLU kód.
    /// </summary>
    public string Plu { get; set; }

    /// <summary>
    /// Kód z objednávkového katalogu.
    /// </summary>
    public string Catalogue { get; set; }

    /// <summary>
    /// Čárový kód.
    /// </summary>
    public string BarCode { get; set; }

    /// <summary>
    /// Typ zboží.
    /// </summary>
    public WarehouseStockType WarehouseStockType { get; set; }

    /// <summary>
    /// Režim DPH.
    /// </summary>
    public VatSpecialRegime VatSpecialRegime { get; set; }

    /// <summary>
    /// Režim EET.
    /// </summary>
    public EetRegime EetRegime { get; set; }

    /// <summary>
    /// Operace.
    /// </summary>
    public IEnumerable<string> Operation_FKs { get; set; }


    /// <summary>
    /// Sazba DPH pro nákup.
    /// </summary>
    public decimal PurchaseVatRate { get; set; }

    /// <summary>
    /// Sazba DPH pro prodej.
    /// </summary>
    public decimal SalesVatRate { get; set; }

    /// <summary>
    /// Sazba DPH pro nakupní ceny při režimu DPH.
    /// </summary>
    public decimal VatRateSpecialRegime { get; set; }

    /// <summary>
    /// Sklad.
    /// </summary>
    public decimal StockQuantity { get; set; }

    /// <summary>
    /// Rezervováno.
    /// </summary>
    public decimal Reserved { get; set; }

    /// <summary>
    /// Objednáno.
    /// </summary>
    public decimal Ordered { get; set; }

    /// <summary>
    /// Kontrolovat minimum.
    /// </summary>
    public bool IsCheckMinimumQuantity { get; set; }

    /// <summary>
    /// Kontrolovat maximum.
    /// </summary>
    public bool IsCheckMaximumQuantity { get; set; }

    /// <summary>
    /// Minimální množství.
    /// </summary>
    public decimal MinimumQuantity { get; set; }

    /// <summary>
    /// Maximální množství.
    /// </summary>
    public decimal MaximumQuantity { get; set; }

    /// <summary>
    /// Nákupní cena.
    /// </summary>
    public decimal PurchasePrice { get; set; }

    /// <summary>
    /// MJ pro nákup.
    /// </summary>
    public ArticleMeasureUnit PurchaseMeasureUnit { get; set; }

    /// <summary>
    /// MJ pro prodej.
    /// </summary>
    public ArticleMeasureUnit SalesMeasureUnit { get; set; }

    /// <summary>
    /// Cena z posledního nákupu.
    /// </summary>
    public decimal LastPurchasePrice { get; set; }

    /// <summary>
    /// Datum posledního nákupu.
    /// </summary>
    public DateTime DateLastPurchase { get; set; }

    /// <summary>
    /// Firma posledního nákupu.
    /// </summary>
    public int LastSupplier_FK { get; set; }

    /// <summary>
    /// Trvalý zdroj.
    /// </summary>
    public bool IsPermanentSupllier { get; set; }

    /// <summary>
    /// Pevná nákupní cena.
    /// </summary>
    public bool IsFixedPurchasePrice { get; set; }

    /// <summary>
    /// Datum posledního prodeje.
    /// </summary>
    public DateTime DateLastSale { get; set; }

    /// <summary>
    /// Poznámka.
    /// </summary>
    public string Note { get; set; }

    /// <summary>
    /// Popis da WWW.
    /// </summary>
    public string WwwDescription { get; set; }

    /// <summary>
    /// Doplňkový popis na WWW.
    /// </summary>
    public string WwwDetailedDescription { get; set; }

    /// <summary>
    /// Výrobce.
    /// </summary>
    public string Producer { get; set; }

    /// <summary>
    /// Sleva.
    /// </summary>
    public decimal Discount { get; set; }

    /// <summary>
    /// Novinka na e-shopu.
    /// </summary>
    public bool IsNovelty { get; set; }

    /// <summary>
    /// Připravujeme na e-shopu.
    /// </summary>
    public bool IsPreparing { get; set; }

    /// <summary>
    /// Doporučujeme na e-shopu.
    /// </summary>
    public bool IsSale { get; set; }

    /// <summary>
    /// Není na prodej.
    /// </summary>
    public bool IsNotSell { get; set; }

    /// <summary>
    /// Datum poslední inventury.
    /// </summary>
    public DateTime DateLastInventory { get; set; }

    /// <summary>
    /// Množství z poslední inventury.
    /// </summary>
    public decimal QuantityLastInventory { get; set; }

    /// <summary>
    /// Datum poslední změny na záznamu.
    /// </summary>
    public DateOnly LastChangeDate { get; set; }

    /// <summary>
    /// Čas poslední změny na záznamu.
    /// </summary>
    public TimeOnly LastChangeTime { get; set; }

    /// <summary>
    /// Není zboží s procentuální slevou.
    /// </summary>
    public bool IsNotPercentageDiscount { get; set; }

    /// <summary>
    /// Typ položky pro Kasa klienta.
    /// </summary>
    public ArticleItemTypeKasaClient ItemTypeKasaClient { get; set; }

    /// <summary>
    /// Identifikátor kmenové položky.
    /// </summary>
    public int ArticleId { get; set; }

    /// <summary>
    /// Identifikátor skladu.
    /// </summary>
    public int Warehouse_FK { get; set; }

    /// <summary>
    /// Identifikátor skupiny skladových karet.
    /// </summary>
    public int WarehouseGroup_FK { get; set; }

    /// <summary>
    /// Zakázka přiřazení nákupů.
    /// </summary>
    public string AccountAssignmentPurchaseTr_FK { get; set; }

    /// <summary>
    /// Zakázka přiřazení prodejů.
    /// </summary>
    public string AccountAssignmentSaleTr_FK { get; set; }

    /// <summary>
    /// Středisko přiřazení nákupů.
    /// </summary>
    public string AccountAssignmentPurchaseAcc_FK { get; set; }

    /// <summary>
    /// Středisko přiřazení prodejů.
    /// </summary>
    public string AccountAssignmentSaleAcc_FK { get; set; }

    /// <summary>
    /// Účet kategorie zboží.
    /// </summary>
    public string StockAccount_FK { get; set; }

    /// <summary>
    /// Účet výdeje faktury.
    /// </summary>
    public string AccountSaleSlip_FK { get; set; }

    /// <summary>
    /// Účet příjmu faktury.
    /// </summary>
    public string AccountReceiptSlip_FK { get; set; }

    /// <summary>
    /// Účet výdeje skladu.
    /// </summary>
    public string AccountIssueSlip_FK { get; set; }

    /// <summary>
    /// Účet výroba - výdejka.
    /// </summary>
    public string AccountProductionNoteIssue_FK { get; set; }

    /// <summary>
    /// Účet výroba - příjemka.
    /// </summary>
    public string AccountProductionNoteIncome_FK { get; set; }

    /// <summary>
    /// Účet výdejky - dodací listy.
    /// </summary>
    public string AccountIssuedDeliveryNote_FK { get; set; }

    /// <summary>
    /// Účet příjemky - dodací listy.
    /// </summary>
    public string AccountReceivedDeliveryNote_FK { get; set; }

    /// <summary>
    /// Účet schodek.
    /// </summary>
    public string AccountDeficiency_FK { get; set; }

    /// <summary>
    /// Účet přebytek.
    /// </summary>
    public string AccountSurplus_FK { get; set; }

    /// <summary>
    /// Přiřazená kmenová karta zboží.
    /// </summary>
    public Product.Article Article { get; set; }

    /// <summary>
    /// Místo uložení zboží.
    /// </summary>
    public Inventory.Warehouse Warehouse { get; set; }

    /// <summary>
    /// Přiřazená skupina skladové karty.
    /// </summary>
    public Inventory.WarehouseGroup WarehouseGroup { get; set; }

    /// <summary>
    /// Related operation records. This list is left unset by the constructor, so it may be null on
    /// a new record.
    /// </summary>
    public IEnumerable<Operation> Operations { get; set; }

    /// <summary>
    /// E-shop categories linked to the card. This list is also left unset by the constructor, so
    /// callers must handle null.
    /// </summary>
    public IEnumerable<EshopItemCategory> EshopCategories { get; set; }

    /// <summary>
    /// Přiřazená firma posledního nákupu.
    /// </summary>
    public AddressBook.Company LastSupplier { get; set; }

    /// <summary>
    /// Přiřazeny alternativní nabídky.
    /// </summary>
    public IEnumerable<AlternativeAccessory> Alternatives { get; set; }

    /// <summary>
    /// Přiřazeny alternativní nabídky.
    /// </summary>
    public IEnumerable<AlternativeAccessory> Accessories { get; set; }

    /// <summary>
    /// Sérová čísla.
    /// </summary>
    public IEnumerable<SerialNumber> SerialNumbers { get; set; }

    /// <summary>
    /// Vztah k příznakům.
    /// </summary>
    public IEnumerable<FlagLink> FlagLinks { get; set; }

    /// <summary>
    /// Přiřazená uživatelská pole skladové karty.
    /// </summary>
    public IEnumerable<WarehouseStockUserField> UserFields { get; set; }

    /// <summary>
    /// Přiřazené přílohy skladu.
    /// </summary>
    public IEnumerable<AttachedDocument> AttachedDocuments { get; set; }


    /// <summary>
    /// Přiřazená zakázka přiřazení nákupů.
    /// </summary>
    public AccountAssignmentTr AccountAssignmentPurchaseTr { get; set; }

    /// <summary>
    /// Přiřazená zakázka přiřazení prodejů.
    /// </summary>
    public AccountAssignmentTr AccountAssignmentSaleTr { get; set; }

    /// <summary>
    /// Přiřazené středisko přiřazení nákupů.
    /// </summary>
    public AccountAssignmentAcc AccountAssignmentPurchaseAcc { get; set; }

    /// <summary>
    /// Přiřazené středisko přiřazení prodejů.
    /// </summary>
    public AccountAssignmentAcc AccountAssignmentSaleAcc { get; set; }


    /// <summary>
    /// Účet kategorie zboží.
    /// </summary>
    public AccountChart StockAccount { get; set; }

    /// <summary>
    /// Účet výdeje faktury.
    /// </summary>
    public AccountChart AccountSaleSlip { get; set; }

    /// <summary>
    /// Účet příjmu faktury.
    /// </summary>
    public AccountChart AccountReceivedSlip { get; set; }

    /// <summary>
    /// Účet výdeje skladu.
    /// </summary>
    public AccountChart AccountIssueSlip { get; set; }

    /// <summary>
    /// Účet výroba - výdejka.
    /// </summary>
    public AccountChart AccountProductionNoteIssue { get; set; }

    /// <summary>
    /// Účet výroba - příjemka.
    /// </summary>
    public AccountChart AccountProductionNoteIncome { get; set; }

    /// <summary>
    /// Účet výdejky - dodací listy.
    /// </summary>
    public AccountChart AccountIssuedDeliveryNote { get; set; }

    /// <summary>
    /// Účet příjemky - dodací listy.
    /// </summary>
    public AccountChart AccountReceivedDeliveryNote { get; set; }

    /// <summary>
    /// Účet schodek.
    /// </summary>
    public AccountChart AccountDeficiency { get; set; }

    /// <summary>
    /// Účet přebytek.
    /// </summary>
    public AccountChart AccountSurplus { get; set; }

    #region Price Level 0

    /// <summary>
    /// Name or code of price level 0. Each of the levels 0 to 9 repeats the same block: a VAT flag,
    /// a nullable rounding system, a currency, a nullable sale price method, a nullable rounding
    /// mode and five limit and price pairs. A change to one level's block should be mirrored in the
    /// other nine and in IWarehouseStock.
    /// </summary>
    public string PriceLevel0 { get; set; }

    /// <summary>
    /// Cena včetně DPH.
    /// </summary>
    public bool IsWithVat0 { get; set; }

    /// <summary>
    /// Systém zaokrouhlování.
    /// </summary>
    public ArticleRoundingSystem? RoundingSystem0 { get; set; }

    /// <summary>
    ///998 – cizí měna.
    /// </summary>
    public string Currency0 { get; set; }

    /// <summary>
    /// Způsob výpočtu prodejních cen.
    /// </summary>
    public WarehouseStockSalePricesMethod? SalePricesMethod0 { get; set; }

    /// <summary>
    /// Režim zaokrouhlení.
    /// </summary>
    public ArticleRoundingMode? RoundingMode0 { get; set; }

    /// <summary>
    /// Quantity limits and prices for level 0 come in five pairs, and each limit LimitNk goes with
    /// the price PriceNk of the same level N and step k. In the name, the first digit is the level
    /// and the second is the step from 1 to 5, so Limit01 is level 0, step 1, and Limit95 is level
    /// 9, step 5.
    /// </summary>
    public decimal Limit01 { get; set; }

    /// <summary>
    /// Price that belongs to Limit01. Because these are plain decimals, an unused step reads as 0
    /// rather than null.
    /// </summary>
    public decimal Price01 { get; set; }

    /// <summary>
    /// Second limit step of level 0, paired with Price02.
    /// </summary>
    public decimal Limit02 { get; set; }

    /// <summary>
    /// Price paired with Limit02.
    /// </summary>
    public decimal Price02 { get; set; }

    /// <summary>
    /// Third limit step of level 0, paired with Price03.
    /// </summary>
    public decimal Limit03 { get; set; }

    /// <summary>
    /// Price paired with Limit03.
    /// </summary>
    public decimal Price03 { get; set; }

    /// <summary>
    /// Fourth limit step of level 0, paired with Price04.
    /// </summary>
    public decimal Limit04 { get; set; }

    /// <summary>
    /// Price paired with Limit04.
    /// </summary>
    public decimal Price04 { get; set; }

    /// <summary>
    /// Fifth and last limit step of level 0, paired with Price05.
    /// </summary>
    public decimal Limit05 { get; set; }

    /// <summary>
    /// Price paired with Limit05.
    /// </summary>
    public decimal Price05 { get; set; }

    #endregion
    #region Price Level 1

    /// <summary>
    /// Name or code of price level 1. The block follows the same layout as level 0.
    /// </summary>
    public string PriceLevel1 { get; set; }

    /// <summary>
    /// Cena včetně DPH.
    /// </summary>
    public bool IsWithVat1 { get; set; }

    /// <summary>
    /// Systém zaokrouhlování.
    /// </summary>
    public ArticleRoundingSystem? RoundingSystem1 { get; set; }

    /// <summary>
    /// Kód cizí měny.
    /// </summary>
    public string Currency1 { get; set; }

    /// <summary>
    /// Způsob výpočtu prodejních cen.
    /// </summary>
    public WarehouseStockSalePricesMethod? SalePricesMethod1 { get; set; }

    /// <summary>
    /// Režim zaokrouhlení.
    /// </summary>
    public ArticleRoundingMode? RoundingMode1 { get; set; }

    /// <summary>
    /// Limit and price pairs for level 1, Limit11 through Price15, indexed in the same way as level
    /// 0.
    /// </summary>
    public decimal Limit11 { get; set; }

    public decimal Price11 { get; set; }

    public decimal Limit12 { get; set; }

    public decimal Price12 { get; set; }

    public decimal Limit13 { get; set; }

    public decimal Price13 { get; set; }

    public decimal Limit14 { get; set; }

    public decimal Price14 { get; set; }

    public decimal Limit15 { get; set; }

    public decimal Price15 { get; set; }

    #endregion
    #region Price Level 2

    /// <summary>
    /// Name or code of price level 2. The block follows the same layout as level 0.
    /// </summary>
    public string PriceLevel2 { get; set; }

    /// <summary>
    /// Cena včetně DPH.
    /// </summary>
    public bool IsWithVat2 { get; set; }

    /// <summary>
    /// Systém zaokrouhlování.
    /// </summary>
    public ArticleRoundingSystem? RoundingSystem2 { get; set; }

    /// <summary>
    /// Kód cizí měny.
    /// </summary>
    public string Currency2 { get; set; }

    /// <summary>
    /// Způsob výpočtu prodejních cen.
    /// </summary>
    public WarehouseStockSalePricesMethod? SalePricesMethod2 { get; set; }

    /// <summary>
    /// Režim zaokrouhlení.
    /// </summary>
    public ArticleRoundingMode? RoundingMode2 { get; set; }

    /// <summary>
    /// Limit and price pairs for level 2, Limit21 through Price25.
    /// </summary>
    public decimal Limit21 { get; set; }

    public decimal Price21 { get; set; }

    public decimal Limit22 { get; set; }

    public decimal Price22 { get; set; }

    public decimal Limit23 { get; set; }

    public decimal Price23 { get; set; }

    public decimal Limit24 { get; set; }

    public decimal Price24 { get; set; }

    public decimal Limit25 { get; set; }

    public decimal Price25 { get; set; }

    #endregion
    #region Price Level 3

    /// <summary>
    /// Name or code of price level 3. The block follows the same layout as level 0.
    /// </summary>
    public string PriceLevel3 { get; set; }

    /// <summary>
    /// Cena včetně DPH.
    /// </summary>
    public bool IsWithVat3 { get; set; }

    /// <summary>
    /// Systém zaokrouhlování.
    /// </summary>
    public ArticleRoundingSystem? RoundingSystem3 { get; set; }

    /// <summary>
    /// Kód cizí měny.
    /// </summary>
    public string Currency3 { get; set; }

    /// <summary>
    /// Způsob výpočtu prodejních cen.
    /// </summary>
    public WarehouseStockSalePricesMethod? SalePricesMethod3 { get; set; }

    /// <summary>
    /// Režim zaokrouhlení.
    /// </summary>
    public ArticleRoundingMode? RoundingMode3 { get; set; }

    /// <summary>
    /// Limit and price pairs for level 3, Limit31 through Price35.
    /// </summary>
    public decimal Limit31 { get; set; }

    public decimal Price31 { get; set; }

    public decimal Limit32 { get; set; }

    public decimal Price32 { get; set; }

    public decimal Limit33 { get; set; }

    public decimal Price33 { get; set; }

    public decimal Limit34 { get; set; }

    public decimal Price34 { get; set; }

    public decimal Limit35 { get; set; }

    public decimal Price35 { get; set; }

    #endregion
    #region Price Level 4

    /// <summary>
    /// Name or code of price level 4. The block follows the same layout as level 0.
    /// </summary>
    public string PriceLevel4 { get; set; }

    /// <summary>
    /// Cena včetně DPH.
    /// </summary>
    public bool IsWithVat4 { get; set; }

    /// <summary>
    /// Systém zaokrouhlování.
    /// </summary>
    public ArticleRoundingSystem? RoundingSystem4 { get; set; }

    /// <summary>
    /// Kód cizí měny.
    /// </summary>
    public string Currency4 { get; set; }

    /// <summary>
    /// Způsob výpočtu prodejních cen.
    /// </summary>
    public WarehouseStockSalePricesMethod? SalePricesMethod4 { get; set; }

    /// <summary>
    /// Režim zaokrouhlení.
    /// </summary>
    public ArticleRoundingMode? RoundingMode4 { get; set; }

    /// <summary>
    /// Limit and price pairs for level 4, Limit41 through Price45.
    /// </summary>
    public decimal Limit41 { get; set; }

    public decimal Price41 { get; set; }

    public decimal Limit42 { get; set; }

    public decimal Price42 { get; set; }

    public decimal Limit43 { get; set; }

    public decimal Price43 { get; set; }

    public decimal Limit44 { get; set; }

    public decimal Price44 { get; set; }

    public decimal Limit45 { get; set; }

    public decimal Price45 { get; set; }

    #endregion
    #region Price Level 5

    /// <summary>
    /// Name or code of price level 5. The block follows the same layout as level 0.
    /// </summary>
    public string PriceLevel5 { get; set; }

    /// <summary>
    /// Cena včetně DPH.
    /// </summary>
    public bool IsWithVat5 { get; set; }

    /// <summary>
    /// Systém zaokrouhlování.
    /// </summary>
    public ArticleRoundingSystem? RoundingSystem5 { get; set; }

    /// <summary>
    /// Kód cizí měny.
    /// </summary>
    public string Currency5 { get; set; }

    /// <summary>
    /// Způsob výpočtu prodejních cen.
    /// </summary>
    public WarehouseStockSalePricesMethod? SalePricesMethod5 { get; set; }

    /// <summary>
    /// Režim zaokrouhlení.
    /// </summary>
    public ArticleRoundingMode? RoundingMode5 { get; set; }

    /// <summary>
    /// Limit and price pairs for level 5, Limit51 through Price55.
    /// </summary>
    public decimal Limit51 { get; set; }

    public decimal Price51 { get; set; }

    public decimal Limit52 { get; set; }

    public decimal Price52 { get; set; }

    public decimal Limit53 { get; set; }

    public decimal Price53 { get; set; }

    public decimal Limit54 { get; set; }

    public decimal Price54 { get; set; }

    public decimal Limit55 { get; set; }

    public decimal Price55 { get; set; }

    #endregion
    #region Price Level 6

    /// <summary>
    /// Name or code of price level 6. The block follows the same layout as level 0.
    /// </summary>
    public string PriceLevel6 { get; set; }

    /// <summary>
    /// Cena včetně DPH.
    /// </summary>
    public bool IsWithVat6 { get; set; }

    /// <summary>
    /// Systém zaokrouhlování.
    /// </summary>
    public ArticleRoundingSystem? RoundingSystem6 { get; set; }

    /// <summary>
    /// Kód cizí měny.
    /// </summary>
    public string Currency6 { get; set; }

    /// <summary>
    /// Způsob výpočtu prodejních cen.
    /// </summary>
    public WarehouseStockSalePricesMethod? SalePricesMethod6 { get; set; }

    /// <summary>
    /// Režim zaokrouhlení.
    /// </summary>
    public ArticleRoundingMode? RoundingMode6 { get; set; }

    /// <summary>
    /// Limit and price pairs for level 6, Limit61 through Price65.
    /// </summary>
    public decimal Limit61 { get; set; }

    public decimal Price61 { get; set; }

    public decimal Limit62 { get; set; }

    public decimal Price62 { get; set; }

    public decimal Limit63 { get; set; }

    public decimal Price63 { get; set; }

    public decimal Limit64 { get; set; }

    public decimal Price64 { get; set; }

    public decimal Limit65 { get; set; }

    public decimal Price65 { get; set; }

    #endregion
    #region Price Level 7

    /// <summary>
    /// Name or code of price level 7. The block follows the same layout as level 0.
    /// </summary>
    public string PriceLevel7 { get; set; }

    /// <summary>
    /// Cena včetně DPH.
    /// </summary>
    public bool IsWithVat7 { get; set; }

    /// <summary>
    /// Systém zaokrouhlování.
    /// </summary>
    public ArticleRoundingSystem? RoundingSystem7 { get; set; }

    /// <summary>
    /// Kód cizí měny.
    /// </summary>
    public string Currency7 { get; set; }

    /// <summary>
    /// Způsob výpočtu prodejních cen.
    /// </summary>
    public WarehouseStockSalePricesMethod? SalePricesMethod7 { get; set; }

    /// <summary>
    /// Režim zaokrouhlení.
    /// </summary>
    public ArticleRoundingMode? RoundingMode7 { get; set; }

    /// <summary>
    /// Limit and price pairs for level 7, Limit71 through Price75.
    /// </summary>
    public decimal Limit71 { get; set; }

    public decimal Price71 { get; set; }

    public decimal Limit72 { get; set; }

    public decimal Price72 { get; set; }

    public decimal Limit73 { get; set; }

    public decimal Price73 { get; set; }

    public decimal Limit74 { get; set; }

    public decimal Price74 { get; set; }

    public decimal Limit75 { get; set; }

    public decimal Price75 { get; set; }

    #endregion
    #region Price Level 8

    /// <summary>
    /// Name or code of price level 8. The block follows the same layout as level 0.
    /// </summary>
    public string PriceLevel8 { get; set; }

    /// <summary>
    /// Cena včetně DPH.
    /// </summary>
    public bool IsWithVat8 { get; set; }

    /// <summary>
    /// Systém zaokrouhlování.
    /// </summary>
    public ArticleRoundingSystem? RoundingSystem8 { get; set; }

    /// <summary>
    /// Kód cizí měny.
    /// </summary>
    public string Currency8 { get; set; }

    /// <summary>
    /// Způsob výpočtu prodejních cen.
    /// </summary>
    public WarehouseStockSalePricesMethod? SalePricesMethod8 { get; set; }

    /// <summary>
    /// Režim zaokrouhlení.
    /// </summary>
    public ArticleRoundingMode? RoundingMode8 { get; set; }

    /// <summary>
    /// Limit and price pairs for level 8, Limit81 through Price85.
    /// </summary>
    public decimal Limit81 { get; set; }

    public decimal Price81 { get; set; }

    public decimal Limit82 { get; set; }

    public decimal Price82 { get; set; }

    public decimal Limit83 { get; set; }

    public decimal Price83 { get; set; }

    public decimal Limit84 { get; set; }

    public decimal Price84 { get; set; }

    public decimal Limit85 { get; set; }

    public decimal Price85 { get; set; }

    #endregion
    #region Price Level 9

    /// <summary>
    /// Name or code of price level 9, the last level. The block follows the same layout as level 0.
    /// </summary>
    public string PriceLevel9 { get; set; }

    /// <summary>
    /// Cena včetně DPH.
    /// </summary>
    public bool IsWithVat9 { get; set; }

    /// <summary>
    /// Systém zaokrouhlování.
    /// </summary>
    public ArticleRoundingSystem? RoundingSystem9 { get; set; }

    /// <summary>
    /// Kód cizí měny.
    /// </summary>
    public string Currency9 { get; set; }

    /// <summary>
    /// Způsob výpočtu prodejních cen.
    /// </summary>
    public WarehouseStockSalePricesMethod? SalePricesMethod9 { get; set; }

    /// <summary>
    /// Režim zaokrouhlení.
    /// </summary>
    public ArticleRoundingMode? RoundingMode9 { get; set; }

    /// <summary>
    /// Limit and price pairs for level 9, Limit91 through Price95.
    /// </summary>
    public decimal Limit91 { get; set; }

    public decimal Price91 { get; set; }

    public decimal Limit92 { get; set; }

    public decimal Price92 { get; set; }

    public decimal Limit93 { get; set; }

    public decimal Price93 { get; set; }

    public decimal Limit94 { get; set; }

    public decimal Price94 { get; set; }

    public decimal Limit95 { get; set; }

    public decimal Price95 { get; set; }

    #endregion

    /// <summary>
    /// Vypočtené ceny.
    /// </summary>
    public IEnumerable<DefinitionSalePrice> DefinitionSalePrices { get; set; }
}
