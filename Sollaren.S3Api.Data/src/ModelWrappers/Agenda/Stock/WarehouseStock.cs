/*
 * Exposes one stored warehouse stock record as a read-only IWarehouseStock view. Plain columns
 * pass straight through from OriginalEntity. Coded columns are converted on every read: enum
 * columns go through the Parse… extension methods, the joined Operation_FKs text goes through
 * ParseSeparatorData, and the change date and time go through MapDateOnly and MapTimeOnly. Ten
 * price-level blocks, numbered 0 to 9, repeat one layout of settings followed by five limit/price
 * pairs. Instances come only from the static Create factory, which hands the entity to the
 * IdentityWrapper base; every property reads it back from there.
 */
using Sollaren.S3Api.Data.Extensions;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Stock;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Stock.Parts;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Product;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Inventory;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.AddressBook;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Base;
using Sollaren.S3Api.Data.Models.Agenda.Stock;
using Sollaren.S3Api.Data.ModelWrappers.Bases;
using IDefinitionSalePrice = Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Stock.Parts.IDefinitionSalePrice;

namespace Sollaren.S3Api.Data.ModelWrappers.Agenda.Stock
{
    /// <summary>
    /// Inside this namespace the bare name WarehouseStock means this wrapper class, and a type in
    /// the enclosing namespace wins over the imported model type of the same name. So the model has
    /// to be written as Data.Models.Agenda.Stock.WarehouseStock. "Data." resolves against
    /// Sollaren.S3Api.Data because this namespace is nested inside it.
    /// </summary>
    public class WarehouseStock : IdentityWrapper<Data.Models.Agenda.Stock.WarehouseStock>, IWarehouseStock
    {
        /// <summary>
        /// The identity the base works with is taken unchanged from the entity's own Id column.
        /// </summary>
        public override int Id => OriginalEntity.Id;

        /// <summary>
        /// These text columns are declared non-nullable here, while Note, Producer and the Www
        /// texts further down are declared nullable. Callers rely on that difference.
        /// </summary>
        public string Description => OriginalEntity.Description;
        public string ShortCut => OriginalEntity.ShortCut;
        public string MainMeasureUnit => OriginalEntity.MainMeasureUnit;
        public string Plu => OriginalEntity.Plu;
        public string Catalogue => OriginalEntity.Catalogue;
        public string BarCode => OriginalEntity.BarCode;
        /// <summary>
        /// The enum namespaces are not imported, so these types are spelled out in full. Each read
        /// converts the stored value again, and nothing is cached. A loop that reads this property
        /// many times repeats the parse each time.
        /// </summary>
        public Data.Abstraction.Enums.ModelWrappers.Agenda.Stock.WarehouseStockType WarehouseStockType
            => OriginalEntity.WarehouseStockType.ParseWarehouseStockType();
        public Data.Abstraction.Enums.ModelWrappers.Agenda.Base.VatSpecialRegime VatSpecialRegime
            => OriginalEntity.VatSpecialRegime.ParseVatSpecialRegime();
        public Data.Abstraction.Enums.ModelWrappers.Agenda.Base.EetRegime EetRegime
            => OriginalEntity.EetRegime.ParseEetRegime();
        /// <summary>
        /// A single stored column holds several operation keys. ParseSeparatorData splits it into a
        /// sequence, and its elements are typed nullable. The splitting and empty-input rules
        /// belong to ParseSeparatorData, not to this class. Operations further down is the
        /// related-object counterpart of these keys.
        /// </summary>
        public IEnumerable<string?> Operation_FKs => ParseSeparatorData(OriginalEntity.Operation_FKs);
        public decimal PurchaseVatRate => OriginalEntity.PurchaseVatRate;
        public decimal SalesVatRate => OriginalEntity.SalesVatRate;
        public decimal VatRateSpecialRegime => OriginalEntity.VatRateSpecialRegime;
        /// <summary>
        /// Quantities are returned exactly as stored. The wrapper derives nothing from them, such
        /// as stock left after reservations, so any such figure must be computed by the caller.
        /// </summary>
        public decimal StockQuantity => OriginalEntity.StockQuantity;
        public decimal Reserved => OriginalEntity.Reserved;
        public decimal Ordered => OriginalEntity.Ordered;
        /// <summary>
        /// The two check flags are separate columns from MinimumQuantity and MaximumQuantity. The
        /// wrapper does not compare StockQuantity against either bound.
        /// </summary>
        public bool IsCheckMinimumQuantity => OriginalEntity.IsCheckMinimumQuantity;
        public bool IsCheckMaximumQuantity => OriginalEntity.IsCheckMaximumQuantity;
        public decimal MinimumQuantity => OriginalEntity.MinimumQuantity;
        public decimal MaximumQuantity => OriginalEntity.MaximumQuantity;
        public decimal PurchasePrice => OriginalEntity.PurchasePrice;
        public Data.Abstraction.Enums.ModelWrappers.Agenda.Product.ArticleMeasureUnit PurchaseMeasureUnit
            => OriginalEntity.PurchaseMeasureUnit.ParseArticleMeasureUnit();
        public Data.Abstraction.Enums.ModelWrappers.Agenda.Product.ArticleMeasureUnit SalesMeasureUnit
            => OriginalEntity.SalesMeasureUnit.ParseArticleMeasureUnit();
        public decimal LastPurchasePrice => OriginalEntity.LastPurchasePrice;
        /// <summary>
        /// DateLastPurchase, DateLastSale and DateLastInventory stay as DateTime. Only the
        /// last-change moment is split into DateOnly and TimeOnly below.
        /// </summary>
        public DateTime DateLastPurchase => OriginalEntity.DateLastPurchase;
        public bool IsPermanentSupllier => OriginalEntity.IsPermanentSupllier;
        public bool IsFixedPurchasePrice => OriginalEntity.IsFixedPurchasePrice;
        public DateTime DateLastSale => OriginalEntity.DateLastSale;
        public string? Note => OriginalEntity.Note;
        public string? WwwDescription => OriginalEntity.WwwDescription;
        public string? WwwDetailedDescription => OriginalEntity.WwwDetailedDescription;
        public string? Producer => OriginalEntity.Producer;
        public decimal Discount => OriginalEntity.Discount;
        public bool IsNovelty => OriginalEntity.IsNovelty;
        public bool IsPreparing => OriginalEntity.IsPreparing;
        public bool IsSale => OriginalEntity.IsSale;
        public bool IsNotSell => OriginalEntity.IsNotSell;
        public DateTime DateLastInventory => OriginalEntity.DateLastInventory;
        public decimal QuantityLastInventory => OriginalEntity.QuantityLastInventory;
        /// <summary>
        /// The last change is stored as two columns, and each is mapped on its own. To get the full
        /// moment, combine LastChangeDate with LastChangeTime.
        /// </summary>
        public DateOnly LastChangeDate => MapDateOnly(OriginalEntity.LastChangeDate);
        public TimeOnly LastChangeTime => MapTimeOnly(OriginalEntity.LastChangeTime);
        public bool IsNotPercentageDiscount => OriginalEntity.IsNotPercentageDiscount;
        public Data.Abstraction.Enums.ModelWrappers.Agenda.Product.ArticleItemTypeKasaClient ItemTypeKasaClient
            => OriginalEntity.ItemTypeKasaClient.ParseArticleItemTypeKasaClient();
        /// <summary>
        /// This is the only key column exposed under a different name: the stored Article_FK comes
        /// out as ArticleId. The other keys keep their column names, for example Warehouse_FK and
        /// LastSupplier_FK.
        /// </summary>
        public int ArticleId => OriginalEntity.Article_FK;
        public int Warehouse_FK => OriginalEntity.Warehouse_FK;
        public int WarehouseGroup_FK => OriginalEntity.WarehouseGroup_FK;
        public int LastSupplier_FK => OriginalEntity.LastSupplier_FK;
        /// <summary>
        /// The accounting keys from here down are strings, unlike the int keys above. Any of them
        /// may be null.
        /// </summary>
        public string? AccountAssignmentPurchaseTr_FK => OriginalEntity.AccountAssignmentPurchaseTr_FK;
        public string? AccountAssignmentSaleTr_FK => OriginalEntity.AccountAssignmentSaleTr_FK;
        public string? AccountAssignmentPurchaseAcc_FK => OriginalEntity.AccountAssignmentPurchaseAcc_FK;
        public string? AccountAssignmentSaleAcc_FK => OriginalEntity.AccountAssignmentSaleAcc_FK;
        public string? StockAccount_FK => OriginalEntity.StockAccount_FK;
        public string? AccountSaleSlip_FK => OriginalEntity.AccountSaleSlip_FK;
        public string? AccountReceiptSlip_FK => OriginalEntity.AccountReceiptSlip_FK;
        public string? AccountIssueSlip_FK => OriginalEntity.AccountIssueSlip_FK;
        public string? AccountProductionNoteIssue_FK => OriginalEntity.AccountProductionNoteIssue_FK;
        public string? AccountProductionNoteIncome_FK => OriginalEntity.AccountProductionNoteIncome_FK;
        public string? AccountIssuedDeliveryNote_FK => OriginalEntity.AccountIssuedDeliveryNote_FK;
        public string? AccountReceivedDeliveryNote_FK => OriginalEntity.AccountReceivedDeliveryNote_FK;
        public string? AccountDeficiency_FK => OriginalEntity.AccountDeficiency_FK;
        public string? AccountSurplus_FK => OriginalEntity.AccountSurplus_FK;
        /// <summary>
        /// Related objects sit beside the key columns they match: Warehouse with Warehouse_FK,
        /// StockAccount with StockAccount_FK, and AccountReceivedSlip with AccountReceiptSlip_FK,
        /// whose names differ. Collections such as SerialNumbers and FlagLinks have no key column
        /// in this class. All of these are get-only auto-properties, so the language lets them be
        /// set only in this class's constructor or an initializer.
        /// </summary>
        public IArticle Article { get; }
        public IWarehouse? Warehouse { get; }
        public IWarehouseGroup? WarehouseGroup { get; }
        public IEnumerable<IOperation?> Operations { get; }
        public IEnumerable<IEshopItemCategory?> EshopCategories { get; }
        public ICompany? LastSupplier { get; }
        public IEnumerable<IAlternativeAccessory?> Alternatives { get; }
        public IEnumerable<IAlternativeAccessory?> Accessories { get; }
        public IEnumerable<ISerialNumber?> SerialNumbers { get; }
        public IEnumerable<IFlagLink?> FlagLinks { get; }
        public IEnumerable<IWarehouseStockUserField?> UserFields { get; }
        public IEnumerable<IAttachedDocument?> AttachedDocuments { get; }
        public IAccountAssignmentTr? AccountAssignmentPurchaseTr { get; }
        public IAccountAssignmentTr? AccountAssignmentSaleTr { get; }
        public IAccountAssignmentAcc? AccountAssignmentPurchaseAcc { get; }
        public IAccountAssignmentAcc? AccountAssignmentSaleAcc { get; }
        public IAccountChart? StockAccount { get; }
        public IAccountChart? AccountSaleSlip { get; }
        public IAccountChart? AccountReceivedSlip { get; }
        public IAccountChart? AccountIssueSlip { get; }
        public IAccountChart? AccountProductionNoteIssue { get; }
        public IAccountChart? AccountProductionNoteIncome { get; }
        public IAccountChart? AccountIssuedDeliveryNote { get; }
        public IAccountChart? AccountReceivedDeliveryNote { get; }
        public IAccountChart? AccountDeficiency { get; }
        public IAccountChart? AccountSurplus { get; }
        /// <summary>
        /// Price level 0 starts here. Every level repeats the same order: PriceLevel name,
        /// IsWithVat flag, RoundingSystem, Currency, SalePricesMethod, RoundingMode, then five
        /// Limit/Price pairs. If a column is added, it must be added to all ten blocks to keep that
        /// layout.
        /// </summary>
        public string? PriceLevel0 => OriginalEntity.PriceLevel0;
        public bool IsWithVat0 => OriginalEntity.IsWithVat0;
        /// <summary>
        /// The three enum settings of each level return nullable types. Each read passes the stored
        /// value through its Parse… extension again.
        /// </summary>
        public Data.Abstraction.Enums.ModelWrappers.Agenda.Pricing.ArticleRoundingSystem? RoundingSystem0 => OriginalEntity.RoundingSystem0.ParseArticleRoundingSystem();
        public string? Currency0 => OriginalEntity.Currency0;
        public Data.Abstraction.Enums.ModelWrappers.Agenda.Stock.WarehouseStockSalePricesMethod? SalePricesMethod0 => OriginalEntity.SalePricesMethod0.ParseWarehouseStockSalePricesMethod();
        public Data.Abstraction.Enums.ModelWrappers.Agenda.Pricing.ArticleRoundingMode? RoundingMode0 => OriginalEntity.RoundingMode0.ParseArticleRoundingMode();
        /// <summary>
        /// In LimitNk and PriceNk, the first digit N is the level and the second digit k is the
        /// pair's position, from 1 to 5. For example, Price03 is the third price of level 0, and
        /// Limit43 is the third limit of level 4. Each value is a plain decimal read.
        /// </summary>
        public decimal Limit01 => OriginalEntity.Limit01;
        public decimal Price01 => OriginalEntity.Price01;
        public decimal Limit02 => OriginalEntity.Limit02;
        public decimal Price02 => OriginalEntity.Price02;
        public decimal Limit03 => OriginalEntity.Limit03;
        public decimal Price03 => OriginalEntity.Price03;
        public decimal Limit04 => OriginalEntity.Limit04;
        public decimal Price04 => OriginalEntity.Price04;
        public decimal Limit05 => OriginalEntity.Limit05;
        public decimal Price05 => OriginalEntity.Price05;
        /// <summary>
        /// Level 1 has the same layout as level 0. Its pairs run from Limit11/Price11 to
        /// Limit15/Price15.
        /// </summary>
        public string? PriceLevel1 => OriginalEntity.PriceLevel1;
        public bool IsWithVat1 => OriginalEntity.IsWithVat1;
        public Data.Abstraction.Enums.ModelWrappers.Agenda.Pricing.ArticleRoundingSystem? RoundingSystem1 => OriginalEntity.RoundingSystem1.ParseArticleRoundingSystem();
        public string? Currency1 => OriginalEntity.Currency1;
        public Data.Abstraction.Enums.ModelWrappers.Agenda.Stock.WarehouseStockSalePricesMethod? SalePricesMethod1 => OriginalEntity.SalePricesMethod1.ParseWarehouseStockSalePricesMethod();
        public Data.Abstraction.Enums.ModelWrappers.Agenda.Pricing.ArticleRoundingMode? RoundingMode1 => OriginalEntity.RoundingMode1.ParseArticleRoundingMode();
        /// <summary>
        /// The pairs are independent columns. The wrapper does not check that the limits rise from
        /// 11 to 15 or that the prices are set.
        /// </summary>
        public decimal Limit11 => OriginalEntity.Limit11;
        public decimal Price11 => OriginalEntity.Price11;
        public decimal Limit12 => OriginalEntity.Limit12;
        public decimal Price12 => OriginalEntity.Price12;
        public decimal Limit13 => OriginalEntity.Limit13;
        public decimal Price13 => OriginalEntity.Price13;
        public decimal Limit14 => OriginalEntity.Limit14;
        public decimal Price14 => OriginalEntity.Price14;
        public decimal Limit15 => OriginalEntity.Limit15;
        public decimal Price15 => OriginalEntity.Price15;
        /// <summary>
        /// Level 2 has the same layout. Its pairs run from Limit21 to Price25.
        /// </summary>
        public string? PriceLevel2 => OriginalEntity.PriceLevel2;
        public bool IsWithVat2 => OriginalEntity.IsWithVat2;
        public Data.Abstraction.Enums.ModelWrappers.Agenda.Pricing.ArticleRoundingSystem? RoundingSystem2 => OriginalEntity.RoundingSystem2.ParseArticleRoundingSystem();
        public string? Currency2 => OriginalEntity.Currency2;
        public Data.Abstraction.Enums.ModelWrappers.Agenda.Stock.WarehouseStockSalePricesMethod? SalePricesMethod2 => OriginalEntity.SalePricesMethod2.ParseWarehouseStockSalePricesMethod();
        public Data.Abstraction.Enums.ModelWrappers.Agenda.Pricing.ArticleRoundingMode? RoundingMode2 => OriginalEntity.RoundingMode2.ParseArticleRoundingMode();
        public decimal Limit21 => OriginalEntity.Limit21;
        public decimal Price21 => OriginalEntity.Price21;
        public decimal Limit22 => OriginalEntity.Limit22;
        public decimal Price22 => OriginalEntity.Price22;
        public decimal Limit23 => OriginalEntity.Limit23;
        public decimal Price23 => OriginalEntity.Price23;
        public decimal Limit24 => OriginalEntity.Limit24;
        public decimal Price24 => OriginalEntity.Price24;
        public decimal Limit25 => OriginalEntity.Limit25;
        public decimal Price25 => OriginalEntity.Price25;
        /// <summary>
        /// Level 3 has the same layout. Its pairs run from Limit31 to Price35.
        /// </summary>
        public string? PriceLevel3 => OriginalEntity.PriceLevel3;
        public bool IsWithVat3 => OriginalEntity.IsWithVat3;
        public Data.Abstraction.Enums.ModelWrappers.Agenda.Pricing.ArticleRoundingSystem? RoundingSystem3 => OriginalEntity.RoundingSystem3.ParseArticleRoundingSystem();
        public string? Currency3 => OriginalEntity.Currency3;
        public Data.Abstraction.Enums.ModelWrappers.Agenda.Stock.WarehouseStockSalePricesMethod? SalePricesMethod3 => OriginalEntity.SalePricesMethod3.ParseWarehouseStockSalePricesMethod();
        public Data.Abstraction.Enums.ModelWrappers.Agenda.Pricing.ArticleRoundingMode? RoundingMode3 => OriginalEntity.RoundingMode3.ParseArticleRoundingMode();
        public decimal Limit31 => OriginalEntity.Limit31;
        public decimal Price31 => OriginalEntity.Price31;
        public decimal Limit32 => OriginalEntity.Limit32;
        public decimal Price32 => OriginalEntity.Price32;
        public decimal Limit33 => OriginalEntity.Limit33;
        public decimal Price33 => OriginalEntity.Price33;
        public decimal Limit34 => OriginalEntity.Limit34;
        public decimal Price34 => OriginalEntity.Price34;
        public decimal Limit35 => OriginalEntity.Limit35;
        public decimal Price35 => OriginalEntity.Price35;
        /// <summary>
        /// Level 4 has the same layout. Its pairs run from Limit41 to Price45.
        /// </summary>
        public string? PriceLevel4 => OriginalEntity.PriceLevel4;
        public bool IsWithVat4 => OriginalEntity.IsWithVat4;
        public Data.Abstraction.Enums.ModelWrappers.Agenda.Pricing.ArticleRoundingSystem? RoundingSystem4 => OriginalEntity.RoundingSystem4.ParseArticleRoundingSystem();
        public string? Currency4 => OriginalEntity.Currency4;
        public Data.Abstraction.Enums.ModelWrappers.Agenda.Stock.WarehouseStockSalePricesMethod? SalePricesMethod4 => OriginalEntity.SalePricesMethod4.ParseWarehouseStockSalePricesMethod();
        public Data.Abstraction.Enums.ModelWrappers.Agenda.Pricing.ArticleRoundingMode? RoundingMode4 => OriginalEntity.RoundingMode4.ParseArticleRoundingMode();
        public decimal Limit41 => OriginalEntity.Limit41;
        public decimal Price41 => OriginalEntity.Price41;
        public decimal Limit42 => OriginalEntity.Limit42;
        public decimal Price42 => OriginalEntity.Price42;
        public decimal Limit43 => OriginalEntity.Limit43;
        public decimal Price43 => OriginalEntity.Price43;
        public decimal Limit44 => OriginalEntity.Limit44;
        public decimal Price44 => OriginalEntity.Price44;
        public decimal Limit45 => OriginalEntity.Limit45;
        public decimal Price45 => OriginalEntity.Price45;
        /// <summary>
        /// Level 5 has the same layout. Its pairs run from Limit51 to Price55.
        /// </summary>
        public string? PriceLevel5 => OriginalEntity.PriceLevel5;
        public bool IsWithVat5 => OriginalEntity.IsWithVat5;
        public Data.Abstraction.Enums.ModelWrappers.Agenda.Pricing.ArticleRoundingSystem? RoundingSystem5 => OriginalEntity.RoundingSystem5.ParseArticleRoundingSystem();
        public string? Currency5 => OriginalEntity.Currency5;
        public Data.Abstraction.Enums.ModelWrappers.Agenda.Stock.WarehouseStockSalePricesMethod? SalePricesMethod5 => OriginalEntity.SalePricesMethod5.ParseWarehouseStockSalePricesMethod();
        public Data.Abstraction.Enums.ModelWrappers.Agenda.Pricing.ArticleRoundingMode? RoundingMode5 => OriginalEntity.RoundingMode5.ParseArticleRoundingMode();
        public decimal Limit51 => OriginalEntity.Limit51;
        public decimal Price51 => OriginalEntity.Price51;
        public decimal Limit52 => OriginalEntity.Limit52;
        public decimal Price52 => OriginalEntity.Price52;
        public decimal Limit53 => OriginalEntity.Limit53;
        public decimal Price53 => OriginalEntity.Price53;
        public decimal Limit54 => OriginalEntity.Limit54;
        public decimal Price54 => OriginalEntity.Price54;
        public decimal Limit55 => OriginalEntity.Limit55;
        public decimal Price55 => OriginalEntity.Price55;
        /// <summary>
        /// Level 6 has the same layout. Its pairs run from Limit61 to Price65.
        /// </summary>
        public string? PriceLevel6 => OriginalEntity.PriceLevel6;
        public bool IsWithVat6 => OriginalEntity.IsWithVat6;
        public Data.Abstraction.Enums.ModelWrappers.Agenda.Pricing.ArticleRoundingSystem? RoundingSystem6 => OriginalEntity.RoundingSystem6.ParseArticleRoundingSystem();
        public string? Currency6 => OriginalEntity.Currency6;
        public Data.Abstraction.Enums.ModelWrappers.Agenda.Stock.WarehouseStockSalePricesMethod? SalePricesMethod6 => OriginalEntity.SalePricesMethod6.ParseWarehouseStockSalePricesMethod();
        public Data.Abstraction.Enums.ModelWrappers.Agenda.Pricing.ArticleRoundingMode? RoundingMode6 => OriginalEntity.RoundingMode6.ParseArticleRoundingMode();
        public decimal Limit61 => OriginalEntity.Limit61;
        public decimal Price61 => OriginalEntity.Price61;
        public decimal Limit62 => OriginalEntity.Limit62;
        public decimal Price62 => OriginalEntity.Price62;
        public decimal Limit63 => OriginalEntity.Limit63;
        public decimal Price63 => OriginalEntity.Price63;
        public decimal Limit64 => OriginalEntity.Limit64;
        public decimal Price64 => OriginalEntity.Price64;
        public decimal Limit65 => OriginalEntity.Limit65;
        public decimal Price65 => OriginalEntity.Price65;
        /// <summary>
        /// Level 7 has the same layout. Its pairs run from Limit71 to Price75.
        /// </summary>
        public string? PriceLevel7 => OriginalEntity.PriceLevel7;
        public bool IsWithVat7 => OriginalEntity.IsWithVat7;
        public Data.Abstraction.Enums.ModelWrappers.Agenda.Pricing.ArticleRoundingSystem? RoundingSystem7 => OriginalEntity.RoundingSystem7.ParseArticleRoundingSystem();
        public string? Currency7 => OriginalEntity.Currency7;
        public Data.Abstraction.Enums.ModelWrappers.Agenda.Stock.WarehouseStockSalePricesMethod? SalePricesMethod7 => OriginalEntity.SalePricesMethod7.ParseWarehouseStockSalePricesMethod();
        public Data.Abstraction.Enums.ModelWrappers.Agenda.Pricing.ArticleRoundingMode? RoundingMode7 => OriginalEntity.RoundingMode7.ParseArticleRoundingMode();
        public decimal Limit71 => OriginalEntity.Limit71;
        public decimal Price71 => OriginalEntity.Price71;
        public decimal Limit72 => OriginalEntity.Limit72;
        public decimal Price72 => OriginalEntity.Price72;
        public decimal Limit73 => OriginalEntity.Limit73;
        public decimal Price73 => OriginalEntity.Price73;
        public decimal Limit74 => OriginalEntity.Limit74;
        public decimal Price74 => OriginalEntity.Price74;
        public decimal Limit75 => OriginalEntity.Limit75;
        public decimal Price75 => OriginalEntity.Price75;
        /// <summary>
        /// Level 8 has the same layout. Its pairs run from Limit81 to Price85.
        /// </summary>
        public string? PriceLevel8 => OriginalEntity.PriceLevel8;
        public bool IsWithVat8 => OriginalEntity.IsWithVat8;
        public Data.Abstraction.Enums.ModelWrappers.Agenda.Pricing.ArticleRoundingSystem? RoundingSystem8 => OriginalEntity.RoundingSystem8.ParseArticleRoundingSystem();
        public string? Currency8 => OriginalEntity.Currency8;
        public Data.Abstraction.Enums.ModelWrappers.Agenda.Stock.WarehouseStockSalePricesMethod? SalePricesMethod8 => OriginalEntity.SalePricesMethod8.ParseWarehouseStockSalePricesMethod();
        public Data.Abstraction.Enums.ModelWrappers.Agenda.Pricing.ArticleRoundingMode? RoundingMode8 => OriginalEntity.RoundingMode8.ParseArticleRoundingMode();
        public decimal Limit81 => OriginalEntity.Limit81;
        public decimal Price81 => OriginalEntity.Price81;
        public decimal Limit82 => OriginalEntity.Limit82;
        public decimal Price82 => OriginalEntity.Price82;
        public decimal Limit83 => OriginalEntity.Limit83;
        public decimal Price83 => OriginalEntity.Price83;
        public decimal Limit84 => OriginalEntity.Limit84;
        public decimal Price84 => OriginalEntity.Price84;
        public decimal Limit85 => OriginalEntity.Limit85;
        public decimal Price85 => OriginalEntity.Price85;
        /// <summary>
        /// Level 9 is the last block. Its pairs run from Limit91 to Price95, so the level digit
        /// covers 0 to 9 and the pair digit covers 1 to 5.
        /// </summary>
        public string? PriceLevel9 => OriginalEntity.PriceLevel9;
        public bool IsWithVat9 => OriginalEntity.IsWithVat9;
        public Data.Abstraction.Enums.ModelWrappers.Agenda.Pricing.ArticleRoundingSystem? RoundingSystem9 => OriginalEntity.RoundingSystem9.ParseArticleRoundingSystem();
        public string? Currency9 => OriginalEntity.Currency9;
        public Data.Abstraction.Enums.ModelWrappers.Agenda.Stock.WarehouseStockSalePricesMethod? SalePricesMethod9 => OriginalEntity.SalePricesMethod9.ParseWarehouseStockSalePricesMethod();
        public Data.Abstraction.Enums.ModelWrappers.Agenda.Pricing.ArticleRoundingMode? RoundingMode9 => OriginalEntity.RoundingMode9.ParseArticleRoundingMode();
        public decimal Limit91 => OriginalEntity.Limit91;
        public decimal Price91 => OriginalEntity.Price91;
        public decimal Limit92 => OriginalEntity.Limit92;
        public decimal Price92 => OriginalEntity.Price92;
        public decimal Limit93 => OriginalEntity.Limit93;
        public decimal Price93 => OriginalEntity.Price93;
        public decimal Limit94 => OriginalEntity.Limit94;
        public decimal Price94 => OriginalEntity.Price94;
        public decimal Limit95 => OriginalEntity.Limit95;
        public decimal Price95 => OriginalEntity.Price95;
        /// <summary>
        /// IDefinitionSalePrice refers to the Stock.Parts interface through the using alias at the
        /// top, which settles the clash between the two imported namespaces. Unlike the other
        /// collections, the elements of this one are declared non-nullable.
        /// </summary>
        public IEnumerable<IDefinitionSalePrice> DefinitionSalePrices { get; }

        /// <summary>
        /// The constructor is private, so Create is the only way in from outside. It does nothing
        /// but pass the entity to the IdentityWrapper base. It has no null check of its own, so any
        /// null handling is left to the base constructor.
        /// </summary>
        private WarehouseStock(Data.Models.Agenda.Stock.WarehouseStock stockSupplie) : base(stockSupplie)
        { }

        /// <summary>
        /// Each call builds a new wrapper, and nothing is cached. The return type is the interface,
        /// so callers depend on IWarehouseStock rather than on this class. Two calls with the same
        /// entity give two distinct objects that read the same data.
        /// </summary>
        public static IWarehouseStock Create(Data.Models.Agenda.Stock.WarehouseStock stockSupplie)
            => new WarehouseStock(stockSupplie);
    }
}
