/*
 * Maps one row of the SkKmKart table (an article's master card) to a plain entity, binding each
 * property to a column through its Column attribute and carrying Czech text for each table and
 * column in Description attributes. The class has no logic; values only travel through whatever
 * code reads or writes these properties. Rows of the other classes here point back to it:
 * Charge.ArticleFK, Component.ArticleFK and SerialNumberPrepared.ArticleId all hold an Article.Id.
 * Many values are presets copied to the stocks created from the card, and several columns only
 * make sense read together, such as the type flags, the limit switches and the price calculation
 * groups.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;

namespace Sollaren.S3Api.Data.Models.Agenda.Product
{
    /// <summary>
    /// Table and Column attributes tie the English C# names to Czech database names, so renaming a
    /// property is safe but changing an attribute string points the mapping at a different table or
    /// column.
    /// </summary>
    [Table("SkKmKart")]
    [Description("Kmenové karty")]
    public class Article
    {
        /// <summary>
        /// Id maps to the column Cislo, which the description calls the row number; CisKmK in
        /// Charge and Component and CKmK in SerialNumberPrepared hold this value.
        /// </summary>
        [Column("Cislo")]
        [Description("ID kmenové karty (číslo řádku)")]
        public int Id { get; set; }

        /// <summary>
        /// DateTime is a non-nullable value type, so an Article built in code and never loaded
        /// holds default(DateTime) here until it is set.
        /// </summary>
        [Column("LastChange")]
        [Description("Datum a čas poslední změny záznamu")]
        public DateTime LastChange { get; set; }

        [Column("Popis")]
        [Description("Popis kmenové karty")]
        public string Description { get; set; }

        [Column("Zkrat")]
        [Description("Zkratka kmenové karty")]
        public string Shortcut { get; set; }

        /// <summary>
        /// Properties declared string? are annotated as nullable; the plain string ones carry no
        /// such annotation, so code reading them assumes a value is present.
        /// </summary>
        [Column("Pozn")]
        [Description("Poznámka")]
        public string? Note { get; set; }

        [Column("MJ")]
        [Description("Hlavní měrná jednotka")]
        public string MainMeasureUnit { get; set; }

        [Column("MJ1")]
        [Description("První vedlejší měrná jednotka (společné pro všechny zásoby kmenové karty)")]
        public string MinorMeasureUnit1 { get; set; }

        [Column("MJ2")]
        [Description("Druhá vedlejší měrná jednotka (společné pro všechny zásoby kmenové karty)")]
        public string MinorMeasureUnit2 { get; set; }

        /// <summary>
        /// Per its description, this coefficient counts main units per one MJ1 unit; for example,
        /// with MJ as pieces, MJ1 as boxes and 12 here, 3 boxes equal 3 × 12 = 36 pieces. KoefMJ2
        /// works the same way for MJ2.
        /// </summary>
        [Column("KoefMJ1")]
        [Description("Počet hlavních měrných jednotek (proměnná MJ) na jednu vedlejší měrnou jednotku MJ1 (společné pro všechny zásoby kmenové karty)")]
        public decimal CoefficientMinorMeasureUnit1 { get; set; }

        [Column("KoefMJ2")]
        [Description("Počet hlavních měrných jednotek (proměnná MJ) na jednu vedlejší měrnou jednotku MJ2 (společné pro všechny zásoby kmenové karty)")]
        public decimal CoefficientMinorMeasureUnit2 { get; set; }

        /// <summary>
        /// The PLU code comes from the column UzivCode, not from a column of that name.
        /// </summary>
        [Column("UzivCode")]
        [Description("Kód PLU")]
        public string? Plu { get; set; }

        [Column("GUID")]
        [Description("GUID kmenové karty")]
        public string Guid { get; set; }

        [Column("Katalog")]
        [Description("Katalogové označení")]
        public string? Catalogue { get; set; }

        [Column("BarCode")]
        [Description("Čárový kód")]
        public string? BarCode { get; set; }

        [Column("BCTyp")]
        [Description("Typ čárového kódu")]
        public string? BarCodeType { get; set; }

        /// <summary>
        /// Warranty holds a length that is read in the unit chosen by WarrantyType, so the number
        /// alone does not say how long the warranty is.
        /// </summary>
        [Column("TypZarDoby")]
        [Description("Typ záruční doby")]
        public string? WarrantyType { get; set; }

        [Column("ZarDoba")]
        [Description("Délka záruční doby podle nastaveného typu záruční doby (proměnná TypZarDoby)")]
        public int Warranty { get; set; }

        /// <summary>
        /// Set, StockRecord and StockPriceSet together decide the card type, so none of the three
        /// flags identifies the type alone and changing one can change the card's kind.
        /// </summary>
        [Column("Sada")]
        [Description("Proměnná určuje Typ kmenové karty společně s dalšími proměnnými EvZas a ZaCenSad")]
        public bool Set { get; set; }

        [Column("EvZas")]
        [Description("Viz proměnná Sada")]
        public bool StockRecord { get; set; }

        [Column("ZaCenSad")]
        [Description("Viz proměnná Sada")]
        public bool StockPriceSet { get; set; }


        /// <summary>
        /// When this flag is set, stocks of the card track serial numbers, which ties it to the
        /// prepared serial numbers in SkPripVC.
        /// </summary>
        [Column("EvVyrCis")]
        [Description("Proměnná určuje, zda jsou na zásobách kmenové karty evidována výrobní čísla.")]
        public bool IsRecordSerialNumber { get; set; }

        /// <summary>
        /// This count of decimal places applies to quantities in the measure unit.
        /// </summary>
        [Column("DesMist")]
        [Description("Počet desetinných míst měrné jednotky.")]
        public int DecimalPlacesMeasureUnit { get; set; }

        /// <summary>
        /// Per its description, this flag is used only by the point-of-sale application.
        /// </summary>
        [Column("ZbozKuch")]
        [Description("Zboží pro kuchyň - pouze pro potřeby Prodejny SQL")]
        public bool IsGoodsKitchen { get; set; }

        [Column("Druh_zas")]
        [Description("Druh zásoby (přednastavení pro zásoby kmenové karty).")]
        public string WarehouseStockType { get; set; }

        [Column("ZvlRezim")]
        [Description("Zvláštní režim DPH")]
        public int VatSpecialRegime { get; set; }

        [Column("RezimEET")]
        [Description("Režim EET")]
        public int EetRegime { get; set; }

        /// <summary>
        /// The purchase and sales VAT rates are presets for the card's stocks, not the rates stored
        /// on each stock.
        /// </summary>
        [Column("SDPH_Nakup")]
        [Description("Sazba DPH pro nákup (přednastavení pro zásoby kmenové karty)")]
        public decimal PurchaseVatRate { get; set; }

        [Column("SDPH_Prod")]
        [Description("Sazba DPH pro prodej (přednastavení pro zásoby kmenové karty)")]
        public decimal SalesVatRate { get; set; }

        [Column("ZvlDPH")]
        [Description("Sazba DPH pro zvláštní režim")]
        public decimal VatRateSpecialRegime { get; set; }

        /// <summary>
        /// Each limit is checked only when its switch is on: with Ev_Min true and Minimum 5, a
        /// stock falling to 4 fails the check, while with Ev_Min false a Minimum of 5 is ignored.
        /// Ev_Max and Maximum pair the same way.
        /// </summary>
        [Column("Ev_Min")]
        [Description("Proměnná určuje, zda se kontroluje minimální limit (množství) zásoby definovaný hodnotou proměnné Minimum (přednastavení pro zásoby kmenové karty)")]
        public bool IsCheckMinimumQuantity { get; set; }

        [Column("Ev_Max")]
        [Description("Proměnná určuje, zda se kontroluje maximální limit (množství) zásoby definovaný hodnotou proměnné Maximum (přednastavení pro zásoby kmenové karty)")]
        public bool IsCheckMaximumQuantity { get; set; }

        [Column("Minimum")]
        [Description("Minimální limit (množství) zásoby. To, zda dochází ke kontrole minimálního limitu, je určeno hodnotou proměnné Ev.Min (přednastavení pro zásoby kmenové karty).")]
        public decimal MinimumQuantity { get; set; }

        [Column("Maximum")]
        [Description("Maximální limit (množství) zásoby. To, zda dochází ke kontrole maximálního limitu, je určeno hodnotou proměnné Ev.Max (přednastavení pro zásoby kmenové karty).")]
        public decimal MaximumQuantity { get; set; }

        /// <summary>
        /// The default purchase and sales units are stored as int, while the unit names above are
        /// strings, so these do not hold a unit name themselves.
        /// </summary>
        [Column("MJNakup")]
        [Description("Výchozí měrná jednotka pro nákupní doklady.")]
        public int PurchaseMeasureUnit { get; set; }

        [Column("MJProdej")]
        [Description("Výchozí měrná jednotka pro prodejní doklady.")]
        public int SalesMeasureUnit { get; set; }

        /// <summary>
        /// SpusobZao gives the rounding mode and Zaok the rounding order; both apply to sales
        /// prices in the base price level.
        /// </summary>
        [Column("SpusobZao")]
        [Description("Zaokrouhlení prodejních cen v základní cenové hladině - způsob.")]
        public string RoundingMode { get; set; }

        /// <summary>
        /// The base sales price Cena01 is derived from three columns: VychA picks the starting
        /// price, SpusobZmA the calculation mode and Slev1 the percentage.
        /// </summary>
        [Column("VychA")]
        [Description("Výchozí cena určená pro výpočet základní prodejní ceny (proměnná SkSezZas.Cena01).")]
        public string PriceCalculation { get; set; }

        [Column("VychB")]
        [Description("Výchozí cena určená pro výpočet 2. - 5. prodejní ceny v základní cenové hladině (proměnné SkSezZas.Cena02..05).")]
        public string PriceCalculation2_5 { get; set; }

        [Column("SpusobZmA")]
        [Description("Proměnná určuje způsob výpočtu základní prodejní ceny na základě definované výchozí ceny (SkKmKart.VychA) a kalkulovaného procenta (SkKmKart.Slev1).")]
        public string PriceCalculationMode { get; set; }

        /// <summary>
        /// Per its description, margin or rebate modes apply only when VychB is N or S, and a
        /// discount only when VychB is Z, so the mode must stay consistent with
        /// PriceCalculation2_5.
        /// </summary>
        [Column("SpusobZmB")]
        [Description("Proměnná určuje způsob výpočtu 2. - 5. prodejní ceny v základní cenové hladině na základě definované výchozí ceny (SkKmKart.VychB) a kalkulovaných procent (SkKmKart.Slev2..5). Marži nebo rabat lze použít pouze v případě, pokud se výchozí cena rovná nákupní nebo skladové ceně (SkKmKart.VychB = {N, S}). Naopak slevu lze použít pouze u výchozí ceny rovnající se základní prodejní ceně (SkKmKart.VychB = Z).")]
        public string PriceCalculationMode2_5 { get; set; }

        [Column("Slev1")]
        [Description("Výše změny (kalkulace) v % pro výpočet základní prodejní ceny (SkSezZas.Cena01)")]
        public decimal PercentageCalculation1 { get; set; }

        /// <summary>
        /// Lim2 to Lim5 pair with Slev2 to Slev5: each limit is a quantity in the main unit for the
        /// matching sales price 2 to 5, and each percentage is that price's calculation change.
        /// </summary>
        [Column("Lim2")]
        [Description("Limit v MJ pro 2. prodejní cenu základní cenové hladiny (SkSezZas.Lim02)")]
        public decimal Limit2 { get; set; }

        [Column("Slev2")]
        [Description("Výše změny (kalkulace) v % pro výpočet 2. prodejní ceny v základní cenové hladině (SkSezZas.Cena02)")]
        public decimal PercentageCalculation2 { get; set; }

        [Column("Lim3")]
        [Description("Limit v MJ pro 3. prodejní cenu základní cenové hladiny (SkSezZas.Lim03)")]
        public decimal Limit3 { get; set; }

        [Column("Slev3")]
        [Description("Výše změny (kalkulace) v % pro výpočet 3. prodejní ceny v základní cenové hladině (SkSezZas.Cena03)")]
        public decimal PercentageCalculation3 { get; set; }

        [Column("Lim4")]
        [Description("Limit v MJ pro 4. prodejní cenu základní cenové hladiny (SkSezZas.Lim04)")]
        public decimal Limit4 { get; set; }

        [Column("Slev4")]
        [Description("Výše změny (kalkulace) v % pro výpočet 4. prodejní ceny v základní cenové hladině (SkSezZas.Cena04)")]
        public decimal PercentageCalculation4 { get; set; }

        [Column("Lim5")]
        [Description("Limit v MJ pro 5. prodejní cenu základní cenové hladiny (SkSezZas.Lim05)")]
        public decimal Limit5 { get; set; }

        [Column("Slev5")]
        [Description("Výše změny (kalkulace) v % pro výpočet 5. prodejní ceny v základní cenové hladině (SkSezZas.Cena05)")]
        public decimal PercentageCalculation5 { get; set; }

        /// <summary>
        /// This bool in column SDPH sets the type of sales prices in the base price level.
        /// </summary>
        [Column("SDPH")]
        [Description("Proměnná určuje typ prodejních cen v základní cenové hladině.")]
        public bool IsWithVat { get; set; }

        [Column("Zaok")]
        [Description("Zaokrouhlení prodejních cen v základní cenové hladině - řád.")]
        public string RoundingSystem { get; set; }

        /// <summary>
        /// When true, a new stock takes its presets from this card; otherwise they come from its
        /// warehouse group in SkSezSkp, so the presets here may not reach every stock.
        /// </summary>
        [Column("Nastav")]
        [Description("Proměnná určuje, zda se při tvorbě zásoby použije přednastavení proměnných z kmenové karty, na základě které je zásoba tvořena, nebo se použije přednastavení stejných proměnných ze skladové skupiny (tabulka SkSezSkp), do které je zásoba zařazena.")]
        public bool IsSettingFromArticle { get; set; }

        /// <summary>
        /// Per its description, this item type is used only in the Slovak version.
        /// </summary>
        [Column("EKTypPol")]
        [Description("Typ položky pro eKasa klient. Proměnná je využita pouze v SK verzi.")]
        public int ItemTypeKasaClient { get; set; }

        [Column("Popis1")]
        [Description("Rozšířený popis 1 (společné pro všechny zásoby kmenové karty)")]
        public string? ExtendedDescription1 { get; set; }

        [Column("Pozn1")]
        [Description("Poznámka k rozšířenému popisu 1 (společné pro všechny zásoby kmenové karty)")]
        public string? Note1 { get; set; }

        [Column("Popis2")]
        [Description("Rozšířený popis 2 (společné pro všechny zásoby kmenové karty)")]
        public string? ExtendedDescription2 { get; set; }

        [Column("Pozn2")]
        [Description("Poznámka k rozšířenému popisu 2 (společné pro všechny zásoby kmenové karty)")]
        public string? Note2 { get; set; }

        [Column("Popis3")]
        [Description("Rozšířený popis 3 (společné pro všechny zásoby kmenové karty)")]
        public string? ExtendedDescription3 { get; set; }

        [Column("Pozn3")]
        [Description("Poznámka k rozšířenému popisu 3 (společné pro všechny zásoby kmenové karty)")]
        public string? Note3 { get; set; }

        /// <summary>
        /// For set, kit or product cards the weight is calculated from the components in SkSezSad
        /// rather than entered; Volume follows the same rule.
        /// </summary>
        [Column("Hmotnost")]
        [Description("Hmotnost. V případě kmenové karty typu \"sada\", \"komplet\" nebo \"výrobek\" se jedná o kalkulaci hmotnosti z komponent. Typ kmenové karty je určen hodnotami proměnných Sada, EvZas a ZaCenSad.")]
        public decimal Weight { get; set; }

        [Column("Objem")]
        [Description("Objem. V případě kmenové karty typu \"sada\", \"komplet\" nebo \"výrobek\" se jedná o kalkulaci objemu z komponent. Typ kmenové karty je určen hodnotami proměnných Sada, EvZas a ZaCenSad.")]
        public decimal Volume { get; set; }

        /// <summary>
        /// Three language variants repeat one pattern: a language abbreviation followed by
        /// translations of the main unit and the two minor units.
        /// </summary>
        [Column("Jazyk_1")]
        [Description("Zkratka jazyka první jazykové mutace")]
        public string Language1 { get; set; }

        [Column("MJ_1")]
        [Description("První jazyková mutace hlavní měrné jednotky")]
        public string Language1_MainMeasureUnit { get; set; }

        [Column("MJ1_1")]
        [Description("První jazyková mutace první vedlejší měrné jednotky")]
        public string Language1_MinorMeasureUnit1 { get; set; }

        [Column("MJ2_1")]
        [Description("První jazyková mutace druhé vedlejší měrné jednotky")]
        public string Language1_MinorMeasureUnit2 { get; set; }

        [Column("Jazyk_2")]
        [Description("Zkratka jazyka druhé jazykové mutace")]
        public string Language2 { get; set; }

        [Column("MJ_2")]
        [Description("Druhá jazyková mutace hlavní měrné jednotky")]
        public string Language2_MainMeasureUnit { get; set; }

        [Column("MJ1_2")]
        [Description("Druhá jazyková mutace první vedlejší měrné jednotky")]
        public string Language2_MinorMeasureUnit1 { get; set; }

        [Column("MJ2_2")]
        [Description("Druhá jazyková mutace druhé vedlejší měrné jednotky")]
        public string Language2_MinorMeasureUnit2 { get; set; }

        [Column("Jazyk_3")]
        [Description("Zkratka jazyka třetí jazykové mutace")]
        public string Language3 { get; set; }

        [Column("MJ_3")]
        [Description("Třetí jazyková mutace hlavní měrné jednotky")]
        public string Language3_MainMeasureUnit { get; set; }

        [Column("MJ1_3")]
        [Description("Třetí jazyková mutace první vedlejší měrné jednotky")]
        public string Language3_MinorMeasureUnit1 { get; set; }

        [Column("MJ2_3")]
        [Description("Třetí jazyková mutace druhé vedlejší měrné jednotky")]
        public string Language3_MinorMeasureUnit2 { get; set; }

        /// <summary>
        /// Activities and price levels are stored as semicolon-separated lists of abbreviations in
        /// one string, not as related rows, so callers must split them to use them.
        /// </summary>
        [Column("Cinnosti")]
        [Description("Seznam zkratek činností oddělených středníkem (přednastavení pro zásoby kmenové karty)")]
        public string? Operations_FKs { get; set; }

        [Column("Ceny")]
        [Description("Seznam zkratek cenových hladin oddělených středníkem (přednastavení pro zásoby kmenové karty)")]
        public string? PriceLevels_FKs { get; set; }

        /// <summary>
        /// The Tr suffix marks account assignments for tax records only, and Acc those for
        /// double-entry accounting; each pair covers purchase and sale.
        /// </summary>
        [Column("UcPrJNakup")]
        [Description("Zkratka předkontace pro nákup (pouze daňová evidence)")]
        public string? AccountAssignmentPurchaseTrFk { get; set; }

        [Column("UcPrJProde")]
        [Description("Zkratka předkontace pro prodej (pouze daňová evidence)")]
        public string? AccountAssignmentSaleTrFk { get; set; }

        [Column("UcPrPNakup")]
        [Description("Zkratka předkontace pro nákup (pouze podvojné účetnictví)")]
        public string? AccountAssignmentPurchaseAccFk { get; set; }

        [Column("UcPrPProde")]
        [Description("Zkratka předkontace pro prodej (pouze podvojné účetnictví)")]
        public string? AccountAssignmentSaleAccFk { get; set; }

        [Column("KodKN")]
        [Description("Číselný kód kombinované nomenklatury")]
        public string? CombinedNomenclatureFk { get; set; }

        [Column("KodStPuv")]
        [Description("Země původu (kód státu)")]
        public string? CountryOfOriginFk { get; set; }

        [Column("PredmPln")]
        [Description("Předmět plnění RPDP")]
        public string? ReverseChargeCodeFk { get; set; }

        /// <summary>
        /// Both picture references are non-nullable int IDs of attached documents, for the small
        /// and the large picture.
        /// </summary>
        [Column("FL_Obr1")]
        [Description("ID připojeného dokumentu (malý obrázek)")]
        public int SmallPictureAttachedDocumentFk { get; set; }

        [Column("FL_Obr2")]
        [Description("ID připojeného dokumentu (velký obrázek)")]
        public int LargePictureAttachedDocumentFk { get; set; }
    }
}
