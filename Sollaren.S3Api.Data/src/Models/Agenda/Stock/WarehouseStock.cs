/*
 * Maps one row of the SkSezZas table onto a plain class. Each row is a stock record that ties an
 * article card to a warehouse and a warehouse group. Every property is an auto-implemented getter
 * and setter, so all behaviour lives in code that reads or writes them, and nothing here validates
 * values or keeps columns consistent. The Table and Column attributes supply the database names,
 * and the Czech Description texts can be read at run time through reflection. Stock, supplier,
 * accounting and web-shop columns come first, followed by ten price levels numbered 0 to 9, each
 * with six settings and five limit and price pairs.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;

namespace Sollaren.S3Api.Data.Models.Agenda.Stock
{
    /// <summary>
    /// The Table attribute ties the class to SkSezZas by string, so renaming the class keeps the
    /// mapping, while changing this string points it at a different table.
    /// </summary>
    [Table("SkSezZas")]
    [Description("Zásoby")]
    public class WarehouseStock
    {
        /// <summary>
        /// Row identifier read from column ID_SkSezZs. Being a plain int, a freshly constructed
        /// instance holds 0 until the data source or a caller assigns a real value.
        /// </summary>
        [Column("ID_SkSezZs")]
        [Description("ID (jednoznačný identifikátor) záznamu tabulky")]
        public int Id { get; set; }

        /// <summary>
        /// The _FK suffix used throughout this class marks a value that refers to another record
        /// rather than holding data itself. Here it matches the Cislo number of an SkKmKart article
        /// card. The class has no navigation properties, so any join to the card, warehouse or
        /// group must be written by the caller.
        /// </summary>
        [Column("Cislo")]
        [Description("ID kmenové karty. Je rovno hodnotě vazební proměnné SkKmKart.Cislo.")]
        public int Article_FK { get; set; }

        /// <summary>
        /// Together with Article_FK this says which warehouse holds the quantities below. The class
        /// itself puts no uniqueness rule on the article and warehouse pair.
        /// </summary>
        [Column("Sklad")]
        [Description("ID skladu. Je rovno hodnotě vazební proměnné SkSezSkl.Číslo.")]
        public int Warehouse_FK { get; set; }

        /// <summary>
        /// Numeric reference to the warehouse group record, kept beside Warehouse_FK so that a
        /// group can be read without first loading the warehouse.
        /// </summary>
        [Column("Skupina")]
        [Description("ID skladové skupiny. Je rovno hodnotě vazební proměnné SkSezSkp.Číslo.")]
        public int WarehouseGroup_FK { get; set; }

        /// <summary>
        /// From Description down to BarCode, the Description texts state that each value equals the
        /// matching SkKmKart column. The class does not copy them itself, so a change written only
        /// to these properties is not carried back to the article card.
        /// </summary>
        [Column("Popis")]
        [Description("Popis zásoby. Je rovno popisu kmenové karty (proměnná SkKmKart.Popis).")]
        public string Description { get; set; }

        [Column("Zkrat")]
        [Description("Zkratka zásoby. Je rovno zkratce kmenové karty (proměnná SkKmKart.Zkrat).")]
        public string ShortCut { get; set; }

        /// <summary>
        /// The main unit is held as text here, whereas PurchaseMeasureUnit and SalesMeasureUnit
        /// further down are ints. The two kinds of value cannot be compared or assigned to one
        /// another directly.
        /// </summary>
        [Column("MJ")]
        [Description("Měrná jednotka. Je rovno měrné jednotce kmenové karty (proměnná SkKmKart.MJ).")]
        public string MainMeasureUnit { get; set; }

        [Column("UzivCode")]
        [Description("Kód PLU. Je rovno PLU kmenové karty (proměnná SkKmKart.UzivCode).")]
        public string Plu { get; set; }

        [Column("Katalog")]
        [Description("Katalogové označení. Je rovno katalogovému označení kmenové karty (proměnná SkKmKart.Katalog).")]
        public string Catalogue { get; set; }

        [Column("BarCode")]
        [Description("Čárový kód. Je rovno čárovému kódu kmenové karty (proměnná SkKmKart.BarCode).")]
        public string BarCode { get; set; }

        /// <summary>
        /// Stock type is a free string with no enum behind it, so any code that branches on it must
        /// match the exact stored text.
        /// </summary>
        [Column("DruhZas")]
        [Description("Druh zásoby")]
        public string WarehouseStockType { get; set; }

        /// <summary>
        /// Kept as a raw int code. No enum is declared in this class, so the meaning of each number
        /// is defined outside it.
        /// </summary>
        [Column("ZvlRezim")]
        [Description("Zvláštní režim DPH")]
        public int VatSpecialRegime { get; set; }

        [Column("RezimEET")]
        [Description("Režim EET")]
        public int EetRegime { get; set; }

        /// <summary>
        /// One string holds several activity abbreviations joined by semicolons, for example "A;B"
        /// for two activities. Callers must split and rejoin it themselves, and an empty string
        /// stands for no activities.
        /// </summary>
        [Column("Cinnosti")]
        [Description("Seznam zkratek činností oddělených středníkem")]
        public string Operation_FKs { get; set; }

        /// <summary>
        /// VAT rates for purchase, sale and the special regime are decimals, which avoids binary
        /// rounding in later arithmetic: 0.1 plus 0.2 is exactly 0.3 in decimal.
        /// </summary>
        [Column("NakDPH")]
        [Description("Sazba DPH pro nákup")]
        public decimal PurchaseVatRate { get; set; }

        [Column("ProdDPH")]
        [Description("Sazba DPH pro prodej")]
        public decimal SalesVatRate { get; set; }

        [Column("ZvlDPH")]
        [Description("Sazba DPH pro zvláštní režim")]
        public decimal VatRateSpecialRegime { get; set; }

        /// <summary>
        /// Quantities are decimal counts of the main unit, so fractional amounts such as 2.5 can be
        /// stored. The class does not relate StockQuantity, Reserved and Ordered to each other; for
        /// example, 10 in stock with 3 reserved leaves 7 free only if a caller subtracts them.
        /// </summary>
        [Column("Zasoba")]
        [Description("Aktuální množství (počet MJ) zásoby na skladě")]
        public decimal StockQuantity { get; set; }

        [Column("Rezervace")]
        [Description("Rezervované množství (počet MJ) zásoby")]
        public decimal Reserved { get; set; }

        [Column("Objednano")]
        [Description("Objednané množství (počet MJ) zásoby")]
        public decimal Ordered { get; set; }

        /// <summary>
        /// Gate for MinimumQuantity: by its description, the minimum limit is checked only when
        /// this flag is true. A non-zero minimum combined with a false flag is therefore meant to
        /// be ignored.
        /// </summary>
        [Column("EvMin")]
        [Description("Proměnná určuje, zda se kontroluje minimální limit (množství) zásoby definovaný hodnotou proměnné MinZas:")]
        public bool IsCheckMinimumQuantity { get; set; }

        /// <summary>
        /// Gate for MaximumQuantity, working the same way as the minimum flag above.
        /// </summary>
        [Column("EvMax")]
        [Description("Proměnná určuje, zda se kontroluje maximální limit (množství) zásoby definovaný hodnotou proměnné MaxZas:")]
        public bool IsCheckMaximumQuantity { get; set; }

        /// <summary>
        /// For example, with IsCheckMinimumQuantity true and this limit at 5, a StockQuantity of 4
        /// falls below the minimum. The comparison itself is not performed in this class.
        /// </summary>
        [Column("MinZas")]
        [Description("Minimální limit (množství) zásoby. To, zda dochází ke kontrole minimálního limitu, je určeno hodnotou proměnné Ev.Min.")]
        public decimal MinimumQuantity { get; set; }

        [Column("MaxZas")]
        [Description("Maximální limit (množství) zásoby. To, zda dochází ke kontrole maximálního limitu, je určeno hodnotou proměnné Ev.Max.")]
        public decimal MaximumQuantity { get; set; }

        /// <summary>
        /// Average unit purchase price used by the weighted arithmetic average valuation method,
        /// which a warehouse selects with Způsob = V. The total stock value under that method is
        /// quantity times this price: 4 units at 12.50 give 50.00.
        /// </summary>
        [Column("NakCena")]
        [Description("Průměrná jednotková pořizovací (skladová) cena zásoby. Používá se pro výpočet Celkové pořizovací ceny zásoby u metody ocenění skladu \"váženým aritmetickým průměrem\" (proměnná SkSezSkl.Způsob = V).")]
        public decimal PurchasePrice { get; set; }

        /// <summary>
        /// Default units for purchase and sales documents are ints, unlike the text MainMeasureUnit
        /// above.
        /// </summary>
        [Column("MJNakup")]
        [Description("Výchozí měrná jednotka pro nákupní doklady")]
        public int PurchaseMeasureUnit { get; set; }

        [Column("MJProdej")]
        [Description("Výchozí měrná jednotka pro prodejní doklady")]
        public int SalesMeasureUnit { get; set; }

        /// <summary>
        /// Per its description, this is the net price of the latest purchase, excluding VAT.
        /// Compare it with PurchasePrice, which is an average across purchases.
        /// </summary>
        [Column("PoslNCen")]
        [Description("Poslední nákupní cena zásoby (bez DPH)")]
        public decimal LastPurchasePrice { get; set; }

        /// <summary>
        /// A non-nullable DateTime, so an instance never assigned a date holds DateTime.MinValue
        /// rather than an empty value. The same applies to DateLastSale, DateLastInventory and
        /// LastChangeDate.
        /// </summary>
        [Column("PoslNak")]
        [Description("Datum posledního nákupu zásoby")]
        public DateTime DateLastPurchase { get; set; }

        /// <summary>
        /// This id has two possible meanings, chosen by IsPermanentSupllier. When the flag is true
        /// it identifies the permanent supplier; when false it identifies the most recent supplier.
        /// Always read the two values together.
        /// </summary>
        [Column("PoslDod")]
        [Description("ID adresy (firmy) stálého nebo posledního dodavatele. Povaha dodavatele je určena hodnotou proměnné StalyDod.")]
        public int LastSupplier_FK { get; set; }

        [Column("StalyDod")]
        [Description("Ano = v proměnné Posl.Dod. je uloženo ID adresy (firmy) \"stálého dodavatele\"" + "Ne = v proměnné Posl.Dod. je uloženo ID adresy (firmy) \"posledního dodavatele\"")]
        public bool IsPermanentSupllier { get; set; }

        /// <summary>
        /// Per its description, this flag applies only to stock of the service type. For other
        /// stock types a true value has no stated meaning.
        /// </summary>
        [Column("PevnaPC")]
        [Description("Proměnná určuje, zda je nastavena pevná jednotková pořizovací cena zásoby (viz proměnná Nak.Cena) či nikoliv. Nastavení se vztahuje pouze pro zásoby typu \"služba\".")]
        public bool IsFixedPurchasePrice { get; set; }

        [Column("PoslProd")]
        [Description("Datum posledního prodeje zásoby")]
        public DateTime DateLastSale { get; set; }

        [Column("Pozn")]
        [Description("Poznámka k zásobě")]
        public string Note { get; set; }

        /// <summary>
        /// The Tr pair applies only to tax-records bookkeeping and the Acc pair only to
        /// double-entry bookkeeping. These _FK values are text abbreviations, not numeric ids.
        /// </summary>
        [Column("UcPrJNakup")]
        [Description("Zkratka předkontace pro fakturaci - nákup (pouze daňová evidence)")]
        public string AccountAssignmentPurchaseTr_FK { get; set; }

        [Column("UcPrJProde")]
        [Description("Zkratka předkontace pro fakturaci - prodej (pouze daňová evidence)")]
        public string AccountAssignmentSaleTr_FK { get; set; }

        /// <summary>
        /// Double-entry counterparts of the two properties above. Which pair matters depends on the
        /// company's bookkeeping mode, not on anything stored in this class.
        /// </summary>
        [Column("UcPrPNakup")]
        [Description("Zkratka předkontace pro fakturaci - nákup (pouze podvojné účetnictví)")]
        public string AccountAssignmentPurchaseAcc_FK { get; set; }

        [Column("UcPrPProde")]
        [Description("Zkratka předkontace pro fakturaci - prodej (pouze podvojné účetnictví)")]
        public string AccountAssignmentSaleAcc_FK { get; set; }

        /// <summary>
        /// Primary stock account, held as a text key like the posting abbreviations above.
        /// </summary>
        [Column("SklUcet")]
        [Description("Skladový (primární) účet zásoby")]
        public string StockAccount_FK { get; set; }

        /// <summary>
        /// The web-shop fields run from here to IsNotSell. WwwDescription is the short text and
        /// WwwDetailedDescription the long one, both separate from the Description copied from the
        /// article card.
        /// </summary>
        [Column("WWWPopis")]
        [Description("Popis na WWW (určeno pro internetové obchodování)")]
        public string WwwDescription { get; set; }

        [Column("WWWPopis2")]
        [Description("Podrobný popis na WWW (určeno pro internetové obchodování)")]
        public string WwwDetailedDescription { get; set; }

        [Column("Vyrobce")]
        [Description("Označení výrobce (určeno pro internetové obchodování)")]
        public string Producer { get; set; }

        /// <summary>
        /// Percentage discount for every web customer. If a caller applies it as a percentage, 15
        /// would reduce a price of 200 to 170. The class applies no discount itself.
        /// </summary>
        [Column("Sleva")]
        [Description("Procentuální výše slevy pro všechny zákazníky (určeno pro internetové obchodování)")]
        public decimal Discount { get; set; }

        /// <summary>
        /// The web-shop flags that follow are independent booleans. Nothing prevents an item from
        /// being marked new and for clearance at the same time.
        /// </summary>
        [Column("Novinka")]
        [Description("Novinka (určeno pro internetové obchodování)")]
        public bool IsNovelty { get; set; }

        [Column("Pripravuje")]
        [Description("Připravuje se (určeno pro internetové obchodování)")]
        public bool IsPreparing { get; set; }

        [Column("Vyprodej")]
        [Description("Výprodej (určeno pro internetové obchodování)")]
        public bool IsSale { get; set; }

        /// <summary>
        /// A true value marks the item as not for sale in the web shop, per its description. Note
        /// the inverted sense compared with the flags above it.
        /// </summary>
        [Column("ZakazProde")]
        [Description("Neprodávat (určeno pro internetové obchodování)")]
        public bool IsNotSell { get; set; }

        /// <summary>
        /// The nine properties from here to AccountSurplus_FK each name the account for one kind of
        /// stock movement document. Posting code must choose the property that matches the document
        /// type.
        /// </summary>
        [Column("UcProdejk")]
        [Description("Účet pro skladový pohyb - prodejka")]
        public string AccountSaleSlip_FK { get; set; }

        [Column("UcPrijemk")]
        [Description("Účet pro skladový pohyb - příjemka")]
        public string AccountReceiptSlip_FK { get; set; }

        [Column("UcVydejky")]
        [Description("Účet pro skladový pohyb - výdejka")]
        public string AccountIssueSlip_FK { get; set; }

        /// <summary>
        /// Production documents have two accounts: this one for the issue side, and
        /// AccountProductionNoteIncome_FK for goods received from production.
        /// </summary>
        [Column("UcVyrobky")]
        [Description("Účet pro skladový pohyb - výrobka (výdej)")]
        public string AccountProductionNoteIssue_FK { get; set; }

        [Column("UcVyrobkV")]
        [Description("Účet pro skladový pohyb - výrobka (příjem z výroby)")]
        public string AccountProductionNoteIncome_FK { get; set; }

        [Column("UcVDodLst")]
        [Description("Účet pro skladový pohyb - dodací list vydaný")]
        public string AccountIssuedDeliveryNote_FK { get; set; }

        [Column("UcPDodLst")]
        [Description("Účet pro skladový pohyb - dodací list přijatý")]
        public string AccountReceivedDeliveryNote_FK { get; set; }

        /// <summary>
        /// Deficiency and surplus accounts are a pair for the two directions of a stock difference.
        /// </summary>
        [Column("UcManko")]
        [Description("Účet pro skladový pohyb - manko")]
        public string AccountDeficiency_FK { get; set; }

        [Column("UcPreb")]
        [Description("Účet pro skladový pohyb - přebytek")]
        public string AccountSurplus_FK { get; set; }

        /// <summary>
        /// By its description, this is the date the book quantity was loaded at the last stocktake.
        /// It is copied from SkInv.DatumNact rather than computed here.
        /// </summary>
        [Column("DatInv")]
        [Description("Datum načtení evidenčního stavu zásoby při poslední inventuře. Je rovno hodnotě proměnné SkInv.DatumNact.")]
        public DateTime DateLastInventory { get; set; }

        /// <summary>
        /// The physically counted quantity from the last stocktake. Comparing it with StockQuantity
        /// gives the difference: a book quantity of 10 and a count of 9 means a shortfall of 1.
        /// </summary>
        [Column("MnInv")]
        [Description("Inventurní (fyzické) množství zásoby na skladě zjištěné při poslední inventuře. Je rovno hodnotě proměnné SkInvS.MnInv.")]
        public decimal QuantityLastInventory { get; set; }

        /// <summary>
        /// The last change is split across two columns. Combine them as LastChangeDate.Date +
        /// LastChangeTime, so a date with a time of 14:30:00 yields that day at 14:30.
        /// </summary>
        [Column("DatPor")]
        [Description("Systémové datum poslední změny zásoby")]
        public DateTime LastChangeDate { get; set; }

        [Column("TimPor")]
        [Description("Systémový čas poslední změny zásoby")]
        public TimeSpan LastChangeTime { get; set; }

        /// <summary>
        /// A true value means the item is excluded from direct percentage discounts on a whole
        /// document. Mind the negated sense when filtering.
        /// </summary>
        [Column("ProcSlevNe")]
        [Description("Proměnná určuje, zda zásoba nepodléhá přímým procentním slevám za doklad:")]
        public bool IsNotPercentageDiscount { get; set; }

        /// <summary>
        /// Item type for the eKasa client, stored as a raw int code.
        /// </summary>
        [Column("EKTypPol")]
        [Description("Typ položky pro eKasa klient")]
        public int ItemTypeKasaClient { get; set; }

        /// <summary>
        /// Price level 0 is the base level. It has the same six settings and five limit and price
        /// pairs as levels 1 to 9, but its abbreviation and currency are described as always empty,
        /// and its prices are always in home currency.
        /// </summary>
        [Column("Zkratka0")]
        [Description("Zkratka základní cenové hladiny. Hodnota proměnné je vždy prázdná.")]
        public string PriceLevel0 { get; set; }

        /// <summary>
        /// Selects the kind of prices this level holds. Levels can differ in this flag, so read it
        /// before comparing prices taken from different levels.
        /// </summary>
        [Column("SDPH0")]
        [Description("Proměnná určuje typ prodejních cen v základní cenové hladině:")]
        public bool IsWithVat0 { get; set; }

        /// <summary>
        /// RoundingSystem gives the order to round to and RoundingMode the method. Both are
        /// strings, and a rounding step needs the two together.
        /// </summary>
        [Column("Zaok0")]
        [Description("Zaokrouhlení prodejních cen v základní cenové hladině (řád)")]
        public string RoundingSystem0 { get; set; }

        [Column("Mena0")]
        [Description("Měna základní cenové hladiny. Hodnota proměnné je vždy prázdná. Prodejní ceny základní cenové hladiny jsou vždy vyjádřeny v domácí měně.")]
        public string Currency0 { get; set; }

        /// <summary>
        /// The method for computing this level's sale prices, stored as a raw string code.
        /// </summary>
        [Column("VypPrCeny0")]
        [Description("Proměnná určuje způsob výpočtu prodejních cen v základní cenové hladině")]
        public string SalePricesMethod0 { get; set; }

        [Column("SpusobZao0")]
        [Description("Zaokrouhlení prodejních cen v základní cenové hladině (způsob)")]
        public string RoundingMode0 { get; set; }

        /// <summary>
        /// Property names in each level block follow the pattern LimitNk and PriceNk: N is the
        /// level and k the tier from 1 to 5, so Price37 would be tier 7 of level 3 if it existed.
        /// The first limit of every level is described as always zero.
        /// </summary>
        [Column("Lim01")]
        [Description("Limit v MJ pro základní prodejní cenu. Hodnota proměnné je vždy rovna nule.")]
        public decimal Limit01 { get; set; }

        /// <summary>
        /// Base sale price, the first tier of level 0, paired with the zero limit above.
        /// </summary>
        [Column("Cena01")]
        [Description("Základní prodejní cena")]
        public decimal Price01 { get; set; }

        /// <summary>
        /// Each limit is a quantity in main units for the matching price. For example, Limit02 = 10
        /// with Price02 = 90 pairs 10 units with the second price. The class does not require the
        /// limits to rise from tier to tier.
        /// </summary>
        [Column("Lim02")]
        [Description("Limit v MJ pro 2. prodejní cenu základní cenové hladiny")]
        public decimal Limit02 { get; set; }

        [Column("Cena02")]
        [Description("2. prodejní cena základní cenové hladiny")]
        public decimal Price02 { get; set; }

        [Column("Lim03")]
        [Description("Limit v MJ pro 3. prodejní cenu základní cenové hladiny")]
        public decimal Limit03 { get; set; }

        [Column("Cena03")]
        [Description("3. prodejní cena základní cenové hladiny")]
        public decimal Price03 { get; set; }

        [Column("Lim04")]
        [Description("Limit v MJ pro 4. prodejní cenu základní cenové hladiny")]
        public decimal Limit04 { get; set; }

        [Column("Cena04")]
        [Description("4. prodejní cena základní cenové hladiny")]
        public decimal Price04 { get; set; }

        [Column("Lim05")]
        [Description("Limit v MJ pro 5. prodejní cenu základní cenové hladiny")]
        public decimal Limit05 { get; set; }

        [Column("Cena05")]
        [Description("5. prodejní cena základní cenové hladiny")]
        public decimal Price05 { get; set; }

        /// <summary>
        /// Level 1 starts the same block layout again but has its own abbreviation and currency.
        /// Its prices may therefore be in another currency, and they cannot be added to level 0
        /// prices without conversion.
        /// </summary>
        [Column("Zkratka1")]
        [Description("Zkratka cenové hladiny 1")]
        public string PriceLevel1 { get; set; }

        [Column("SDPH1")]
        [Description("Proměnná určuje typ prodejních cen v cenové hladině 1:")]
        public bool IsWithVat1 { get; set; }

        [Column("Zaok1")]
        [Description("Zaokrouhlení prodejních cen v cenové hladině 1 (řád)")]
        public string RoundingSystem1 { get; set; }

        /// <summary>
        /// Currency of level 1, kept as text. Unlike Currency0, it is not described as always
        /// empty.
        /// </summary>
        [Column("Mena1")]
        [Description("Měna cenové hladiny 1")]
        public string Currency1 { get; set; }

        [Column("VypPrCeny1")]
        [Description("Proměnná určuje způsob výpočtu prodejních cen cenové hladině 1:")]
        public string SalePricesMethod1 { get; set; }

        [Column("SpusobZao1")]
        [Description("Zaokrouhlení prodejních cen v cenové hladině 1 (způsob)")]
        public string RoundingMode1 { get; set; }

        /// <summary>
        /// Described as always zero, like the first limit of every level.
        /// </summary>
        [Column("Lim11")]
        [Description("Limit v MJ pro 1. prodejní cenu cenové hladiny 1. Hodnota proměnné je vždy rovna nule.")]
        public decimal Limit11 { get; set; }

        [Column("Cena11")]
        [Description("1. prodejní cena cenové hladiny 1")]
        public decimal Price11 { get; set; }

        [Column("Lim12")]
        [Description("Limit v MJ pro 2. prodejní cenu cenové hladiny 1")]
        public decimal Limit12 { get; set; }

        [Column("Cena12")]
        [Description("2. prodejní cena cenové hladiny 1")]
        public decimal Price12 { get; set; }

        [Column("Lim13")]
        [Description("Limit v MJ pro 3. prodejní cenu cenové hladiny 1")]
        public decimal Limit13 { get; set; }

        [Column("Cena13")]
        [Description("3. prodejní cena cenové hladiny 1")]
        public decimal Price13 { get; set; }

        [Column("Lim14")]
        [Description("Limit v MJ pro 4. prodejní cenu cenové hladiny 1")]
        public decimal Limit14 { get; set; }

        [Column("Cena14")]
        [Description("4. prodejní cena cenové hladiny 1")]
        public decimal Price14 { get; set; }

        [Column("Lim15")]
        [Description("Limit v MJ pro 5. prodejní cenu cenové hladiny 1")]
        public decimal Limit15 { get; set; }

        [Column("Cena15")]
        [Description("5. prodejní cena cenové hladiny 1")]
        public decimal Price15 { get; set; }

        /// <summary>
        /// Level 2 block, laid out the same way as level 1.
        /// </summary>
        [Column("Zkratka2")]
        [Description("Zkratka cenové hladiny 2")]
        public string PriceLevel2 { get; set; }

        [Column("SDPH2")]
        [Description("Proměnná určuje typ prodejních cen v cenové hladině 2:")]
        public bool IsWithVat2 { get; set; }

        [Column("Zaok2")]
        [Description("Zaokrouhlení prodejních cen v cenové hladině 2 (řád)")]
        public string RoundingSystem2 { get; set; }

        [Column("Mena2")]
        [Description("Měna cenové hladiny 2")]
        public string Currency2 { get; set; }

        [Column("VypPrCeny2")]
        [Description("Proměnná určuje způsob výpočtu prodejních cen cenové hladině 2")]
        public string SalePricesMethod2 { get; set; }

        [Column("SpusobZao2")]
        [Description("Zaokrouhlení prodejních cen v cenové hladině 2 (způsob)")]
        public string RoundingMode2 { get; set; }

        /// <summary>
        /// First limit of level 2, which is also described as always zero.
        /// </summary>
        [Column("Lim21")]
        [Description("Limit v MJ pro 1. prodejní cenu cenové hladiny 2. Hodnota proměnné je vždy rovna nule.")]
        public decimal Limit21 { get; set; }

        [Column("Cena21")]
        [Description("1. prodejní cena cenové hladiny 2")]
        public decimal Price21 { get; set; }

        [Column("Lim22")]
        [Description("Limit v MJ pro 2. prodejní cenu cenové hladiny 2")]
        public decimal Limit22 { get; set; }

        [Column("Cena22")]
        [Description("2. prodejní cena cenové hladiny 2")]
        public decimal Price22 { get; set; }

        [Column("Lim23")]
        [Description("Limit v MJ pro 3. prodejní cenu cenové hladiny 2")]
        public decimal Limit23 { get; set; }

        [Column("Cena23")]
        [Description("3. prodejní cena cenové hladiny 2")]
        public decimal Price23 { get; set; }

        [Column("Lim24")]
        [Description("Limit v MJ pro 4. prodejní cenu cenové hladiny 2")]
        public decimal Limit24 { get; set; }

        [Column("Cena24")]
        [Description("4. prodejní cena cenové hladiny 2")]
        public decimal Price24 { get; set; }

        [Column("Lim25")]
        [Description("Limit v MJ pro 5. prodejní cenu cenové hladiny 2")]
        public decimal Limit25 { get; set; }

        [Column("Cena25")]
        [Description("5. prodejní cena cenové hladiny 2")]
        public decimal Price25 { get; set; }

        /// <summary>
        /// Level 3 block, laid out the same way as level 1.
        /// </summary>
        [Column("Zkratka3")]
        [Description("Zkratka cenové hladiny 3")]
        public string PriceLevel3 { get; set; }

        [Column("SDPH3")]
        [Description("Proměnná určuje typ prodejních cen v cenové hladině 3:")]
        public bool IsWithVat3 { get; set; }

        [Column("Zaok3")]
        [Description("Zaokrouhlení prodejních cen v cenové hladině 3 (řád)")]
        public string RoundingSystem3 { get; set; }

        [Column("Mena3")]
        [Description("Měna cenové hladiny 3")]
        public string Currency3 { get; set; }

        [Column("VypPrCeny3")]
        [Description("Proměnná určuje způsob výpočtu prodejních cen cenové hladině 3")]
        public string SalePricesMethod3 { get; set; }

        [Column("SpusobZao3")]
        [Description("Zaokrouhlení prodejních cen v cenové hladině 3 (způsob)")]
        public string RoundingMode3 { get; set; }

        [Column("Lim31")]
        [Description("Limit v MJ pro 1. prodejní cenu cenové hladiny 3. Hodnota proměnné je vždy rovna nule.")]
        public decimal Limit31 { get; set; }

        [Column("Cena31")]
        [Description("1. prodejní cena cenové hladiny 3")]
        public decimal Price31 { get; set; }

        [Column("Lim32")]
        [Description("Limit v MJ pro 2. prodejní cenu cenové hladiny 3")]
        public decimal Limit32 { get; set; }

        [Column("Cena32")]
        [Description("2. prodejní cena cenové hladiny 3")]
        public decimal Price32 { get; set; }

        [Column("Lim33")]
        [Description("Limit v MJ pro 3. prodejní cenu cenové hladiny 3")]
        public decimal Limit33 { get; set; }

        [Column("Cena33")]
        [Description("3. prodejní cena cenové hladiny 3")]
        public decimal Price33 { get; set; }

        [Column("Lim34")]
        [Description("Limit v MJ pro 4. prodejní cenu cenové hladiny 3")]
        public decimal Limit34 { get; set; }

        [Column("Cena34")]
        [Description("4. prodejní cena cenové hladiny 3")]
        public decimal Price34 { get; set; }

        [Column("Lim35")]
        [Description("Limit v MJ pro 5. prodejní cenu cenové hladiny 3")]
        public decimal Limit35 { get; set; }

        [Column("Cena35")]
        [Description("5. prodejní cena cenové hladiny 3")]
        public decimal Price35 { get; set; }

        /// <summary>
        /// Level 4 block, laid out the same way as level 1.
        /// </summary>
        [Column("Zkratka4")]
        [Description("Zkratka cenové hladiny 4")]
        public string PriceLevel4 { get; set; }

        [Column("SDPH4")]
        [Description("Proměnná určuje typ prodejních cen v cenové hladině 4:")]
        public bool IsWithVat4 { get; set; }

        [Column("Zaok4")]
        [Description("Zaokrouhlení prodejních cen v cenové hladině 4 (řád)")]
        public string RoundingSystem4 { get; set; }

        [Column("Mena4")]
        [Description("Měna cenové hladiny 4")]
        public string Currency4 { get; set; }

        [Column("VypPrCeny4")]
        [Description("Proměnná určuje způsob výpočtu prodejních cen cenové hladině 4")]
        public string SalePricesMethod4 { get; set; }

        [Column("SpusobZao4")]
        [Description("Zaokrouhlení prodejních cen v cenové hladině 4 (způsob)")]
        public string RoundingMode4 { get; set; }

        [Column("Lim41")]
        [Description("Limit v MJ pro 1. prodejní cenu cenové hladiny 4. Hodnota proměnné je vždy rovna nule.")]
        public decimal Limit41 { get; set; }

        [Column("Cena41")]
        [Description("1. prodejní cena cenové hladiny 4")]
        public decimal Price41 { get; set; }

        [Column("Lim42")]
        [Description("Limit v MJ pro 2. prodejní cenu cenové hladiny 4")]
        public decimal Limit42 { get; set; }

        [Column("Cena42")]
        [Description("2. prodejní cena cenové hladiny 4")]
        public decimal Price42 { get; set; }

        [Column("Lim43")]
        [Description("Limit v MJ pro 3. prodejní cenu cenové hladiny 4")]
        public decimal Limit43 { get; set; }

        [Column("Cena43")]
        [Description("3. prodejní cena cenové hladiny 4")]
        public decimal Price43 { get; set; }

        [Column("Lim44")]
        [Description("Limit v MJ pro 4. prodejní cenu cenové hladiny 4")]
        public decimal Limit44 { get; set; }

        [Column("Cena44")]
        [Description("4. prodejní cena cenové hladiny 4")]
        public decimal Price44 { get; set; }

        [Column("Lim45")]
        [Description("Limit v MJ pro 5. prodejní cenu cenové hladiny 4")]
        public decimal Limit45 { get; set; }

        [Column("Cena45")]
        [Description("5. prodejní cena cenové hladiny 4")]
        public decimal Price45 { get; set; }

        /// <summary>
        /// Level 5 block, laid out the same way as level 1.
        /// </summary>
        [Column("Zkratka5")]
        [Description("Zkratka cenové hladiny 5")]
        public string PriceLevel5 { get; set; }

        [Column("SDPH5")]
        [Description("Proměnná určuje typ prodejních cen v cenové hladině 5:")]
        public bool IsWithVat5 { get; set; }

        [Column("Zaok5")]
        [Description("Zaokrouhlení prodejních cen v cenové hladině 5 (řád)")]
        public string RoundingSystem5 { get; set; }

        [Column("Mena5")]
        [Description("Měna cenové hladiny 5")]
        public string Currency5 { get; set; }

        [Column("VypPrCeny5")]
        [Description("Proměnná určuje způsob výpočtu prodejních cen cenové hladině 5")]
        public string SalePricesMethod5 { get; set; }

        [Column("SpusobZao5")]
        [Description("Zaokrouhlení prodejních cen v cenové hladině 5 (způsob)")]
        public string RoundingMode5 { get; set; }

        [Column("Lim51")]
        [Description("Limit v MJ pro 1. prodejní cenu cenové hladiny 5. Hodnota proměnné je vždy rovna nule.")]
        public decimal Limit51 { get; set; }

        [Column("Cena51")]
        [Description("1. prodejní cena cenové hladiny 5")]
        public decimal Price51 { get; set; }

        [Column("Lim52")]
        [Description("Limit v MJ pro 2. prodejní cenu cenové hladiny 5")]
        public decimal Limit52 { get; set; }

        [Column("Cena52")]
        [Description("2. prodejní cena cenové hladiny 5")]
        public decimal Price52 { get; set; }

        [Column("Lim53")]
        [Description("Limit v MJ pro 3. prodejní cenu cenové hladiny 5")]
        public decimal Limit53 { get; set; }

        [Column("Cena53")]
        [Description("3. prodejní cena cenové hladiny 5")]
        public decimal Price53 { get; set; }

        [Column("Lim54")]
        [Description("Limit v MJ pro 4. prodejní cenu cenové hladiny 5")]
        public decimal Limit54 { get; set; }

        [Column("Cena54")]
        [Description("4. prodejní cena cenové hladiny 5")]
        public decimal Price54 { get; set; }

        [Column("Lim55")]
        [Description("Limit v MJ pro 5. prodejní cenu cenové hladiny 5")]
        public decimal Limit55 { get; set; }

        [Column("Cena55")]
        [Description("5. prodejní cena cenové hladiny 5")]
        public decimal Price55 { get; set; }

        /// <summary>
        /// Level 6 block, laid out the same way as level 1.
        /// </summary>
        [Column("Zkratka6")]
        [Description("Zkratka cenové hladiny 6")]
        public string PriceLevel6 { get; set; }

        [Column("SDPH6")]
        [Description("Proměnná určuje typ prodejních cen v cenové hladině 6:")]
        public bool IsWithVat6 { get; set; }

        [Column("Zaok6")]
        [Description("Zaokrouhlení prodejních cen v cenové hladině 6 (řád)")]
        public string RoundingSystem6 { get; set; }

        [Column("Mena6")]
        [Description("Měna cenové hladiny 6")]
        public string Currency6 { get; set; }

        [Column("VypPrCeny6")]
        [Description("Proměnná určuje způsob výpočtu prodejních cen cenové hladině 6")]
        public string SalePricesMethod6 { get; set; }

        [Column("SpusobZao6")]
        [Description("Zaokrouhlení prodejních cen v cenové hladině 6 (způsob)")]
        public string RoundingMode6 { get; set; }

        [Column("Lim61")]
        [Description("Limit v MJ pro 1. prodejní cenu cenové hladiny 6. Hodnota proměnné je vždy rovna nule.")]
        public decimal Limit61 { get; set; }

        [Column("Cena61")]
        [Description("1. prodejní cena cenové hladiny 6")]
        public decimal Price61 { get; set; }

        [Column("Lim62")]
        [Description("Limit v MJ pro 2. prodejní cenu cenové hladiny 6")]
        public decimal Limit62 { get; set; }

        [Column("Cena62")]
        [Description("2. prodejní cena cenové hladiny 6")]
        public decimal Price62 { get; set; }

        [Column("Lim63")]
        [Description("Limit v MJ pro 3. prodejní cenu cenové hladiny 6")]
        public decimal Limit63 { get; set; }

        [Column("Cena63")]
        [Description("3. prodejní cena cenové hladiny 6")]
        public decimal Price63 { get; set; }

        [Column("Lim64")]
        [Description("Limit v MJ pro 4. prodejní cenu cenové hladiny 6")]
        public decimal Limit64 { get; set; }

        [Column("Cena64")]
        [Description("4. prodejní cena cenové hladiny 6")]
        public decimal Price64 { get; set; }

        [Column("Lim65")]
        [Description("Limit v MJ pro 5. prodejní cenu cenové hladiny 6")]
        public decimal Limit65 { get; set; }

        [Column("Cena65")]
        [Description("5. prodejní cena cenové hladiny 6")]
        public decimal Price65 { get; set; }

        /// <summary>
        /// Level 7 block, laid out the same way as level 1.
        /// </summary>
        [Column("Zkratka7")]
        [Description("Zkratka cenové hladiny 7")]
        public string PriceLevel7 { get; set; }

        [Column("SDPH7")]
        [Description("Proměnná určuje typ prodejních cen v cenové hladině 7:")]
        public bool IsWithVat7 { get; set; }

        [Column("Zaok7")]
        [Description("Zaokrouhlení prodejních cen v cenové hladině 7 (řád)")]
        public string RoundingSystem7 { get; set; }

        [Column("Mena7")]
        [Description("Měna cenové hladiny 7")]
        public string Currency7 { get; set; }

        [Column("VypPrCeny7")]
        [Description("Proměnná určuje způsob výpočtu prodejních cen cenové hladině 7")]
        public string SalePricesMethod7 { get; set; }

        [Column("SpusobZao7")]
        [Description("Zaokrouhlení prodejních cen v cenové hladině 7 (způsob)")]
        public string RoundingMode7 { get; set; }

        [Column("Lim71")]
        [Description("Limit v MJ pro 1. prodejní cenu cenové hladiny 7. Hodnota proměnné je vždy rovna nule.")]
        public decimal Limit71 { get; set; }

        [Column("Cena71")]
        [Description("1. prodejní cena cenové hladiny 7")]
        public decimal Price71 { get; set; }

        [Column("Lim72")]
        [Description("Limit v MJ pro 2. prodejní cenu cenové hladiny 7")]
        public decimal Limit72 { get; set; }

        [Column("Cena72")]
        [Description("2. prodejní cena cenové hladiny 7")]
        public decimal Price72 { get; set; }

        [Column("Lim73")]
        [Description("Limit v MJ pro 3. prodejní cenu cenové hladiny 7")]
        public decimal Limit73 { get; set; }

        [Column("Cena73")]
        [Description("3. prodejní cena cenové hladiny 7")]
        public decimal Price73 { get; set; }

        [Column("Lim74")]
        [Description("Limit v MJ pro 4. prodejní cenu cenové hladiny 7")]
        public decimal Limit74 { get; set; }

        [Column("Cena74")]
        [Description("4. prodejní cena cenové hladiny 7")]
        public decimal Price74 { get; set; }

        [Column("Lim75")]
        [Description("Limit v MJ pro 5. prodejní cenu cenové hladiny 7")]
        public decimal Limit75 { get; set; }

        [Column("Cena75")]
        [Description("5. prodejní cena cenové hladiny 7")]
        public decimal Price75 { get; set; }

        /// <summary>
        /// Level 8 block, laid out the same way as level 1.
        /// </summary>
        [Column("Zkratka8")]
        [Description("Zkratka cenové hladiny 8")]
        public string PriceLevel8 { get; set; }

        [Column("SDPH8")]
        [Description("Proměnná určuje typ prodejních cen v cenové hladině 8:")]
        public bool IsWithVat8 { get; set; }

        [Column("Zaok8")]
        [Description("Zaokrouhlení prodejních cen v cenové hladině 8 (řád)")]
        public string RoundingSystem8 { get; set; }

        [Column("Mena8")]
        [Description("Měna cenové hladiny 8")]
        public string Currency8 { get; set; }

        [Column("VypPrCeny8")]
        [Description("Proměnná určuje způsob výpočtu prodejních cen cenové hladině 8")]
        public string SalePricesMethod8 { get; set; }

        [Column("SpusobZao8")]
        [Description("Zaokrouhlení prodejních cen v cenové hladině 8 (způsob)")]
        public string RoundingMode8 { get; set; }

        [Column("Lim81")]
        [Description("Limit v MJ pro 1. prodejní cenu cenové hladiny 8. Hodnota proměnné je vždy rovna nule.")]
        public decimal Limit81 { get; set; }

        [Column("Cena81")]
        [Description("1. prodejní cena cenové hladiny 8")]
        public decimal Price81 { get; set; }

        [Column("Lim82")]
        [Description("Limit v MJ pro 2. prodejní cenu cenové hladiny 8")]
        public decimal Limit82 { get; set; }

        [Column("Cena82")]
        [Description("2. prodejní cena cenové hladiny 8")]
        public decimal Price82 { get; set; }

        [Column("Lim83")]
        [Description("Limit v MJ pro 3. prodejní cenu cenové hladiny 8")]
        public decimal Limit83 { get; set; }

        [Column("Cena83")]
        [Description("3. prodejní cena cenové hladiny 8")]
        public decimal Price83 { get; set; }

        [Column("Lim84")]
        [Description("Limit v MJ pro 4. prodejní cenu cenové hladiny 8")]
        public decimal Limit84 { get; set; }

        [Column("Cena84")]
        [Description("4. prodejní cena cenové hladiny 8")]
        public decimal Price84 { get; set; }

        [Column("Lim85")]
        [Description("Limit v MJ pro 5. prodejní cenu cenové hladiny 8")]
        public decimal Limit85 { get; set; }

        [Column("Cena85")]
        [Description("5. prodejní cena cenové hladiny 8")]
        public decimal Price85 { get; set; }

        /// <summary>
        /// Level 9 block, the last price level. Its settings follow the same order as every earlier
        /// level.
        /// </summary>
        [Column("Zkratka9")]
        [Description("Zkratka cenové hladiny 9")]
        public string PriceLevel9 { get; set; }

        [Column("SDPH9")]
        [Description("Proměnná určuje typ prodejních cen v cenové hladině 9:")]
        public bool IsWithVat9 { get; set; }

        [Column("Zaok9")]
        [Description("Zaokrouhlení prodejních cen v cenové hladině 9 (řád)")]
        public string RoundingSystem9 { get; set; }

        [Column("Mena9")]
        [Description("Měna cenové hladiny 9")]
        public string Currency9 { get; set; }

        [Column("VypPrCeny9")]
        [Description("Proměnná určuje způsob výpočtu prodejních cen cenové hladině 9")]
        public string SalePricesMethod9 { get; set; }

        [Column("SpusobZao9")]
        [Description("Zaokrouhlení prodejních cen v cenové hladině 9 (způsob)")]
        public string RoundingMode9 { get; set; }

        /// <summary>
        /// First limit of the final level, described as always zero like the others.
        /// </summary>
        [Column("Lim91")]
        [Description("Limit v MJ pro 1. prodejní cenu cenové hladiny 9. Hodnota proměnné je vždy rovna nule.")]
        public decimal Limit91 { get; set; }

        [Column("Cena91")]
        [Description("1. prodejní cena cenové hladiny 9")]
        public decimal Price91 { get; set; }

        [Column("Lim92")]
        [Description("Limit v MJ pro 2. prodejní cenu cenové hladiny 9")]
        public decimal Limit92 { get; set; }

        [Column("Cena92")]
        [Description("2. prodejní cena cenové hladiny 9")]
        public decimal Price92 { get; set; }

        [Column("Lim93")]
        [Description("Limit v MJ pro 3. prodejní cenu cenové hladiny 9")]
        public decimal Limit93 { get; set; }

        [Column("Cena93")]
        [Description("3. prodejní cena cenové hladiny 9")]
        public decimal Price93 { get; set; }

        [Column("Lim94")]
        [Description("Limit v MJ pro 4. prodejní cenu cenové hladiny 9")]
        public decimal Limit94 { get; set; }

        [Column("Cena94")]
        [Description("4. prodejní cena cenové hladiny 9")]
        public decimal Price94 { get; set; }

        [Column("Lim95")]
        [Description("Limit v MJ pro 5. prodejní cenu cenové hladiny 9")]
        public decimal Limit95 { get; set; }

        /// <summary>
        /// Last of the 50 price tiers (10 levels times 5). The class has no collection for levels
        /// or tiers, so adding one means adding new properties and columns here by hand.
        /// </summary>
        [Column("Cena95")]
        [Description("5. prodejní cena cenové hladiny 9")]
        public decimal Price95 { get; set; }
    }
}
