/*
 * Maps one row of the SkSezSkp table, a stock group inside a warehouse, as a flat set of scalar
 * columns with no navigation properties. It holds the group's identity and parent link, default
 * VAT rates and units, and stock limit checks. It also holds the inputs for computing five sale
 * prices, PLU numbering, and a grid of account codes chosen by stock movement type and stock kind.
 * Every link to another record is a plain int or string key, so resolving it takes a separate
 * query by that key. WarehouseGroupUserField rows attach to a group through its UniqueId.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Sollaren.S3Api.Data.Models.Agenda.Inventory
{
    [Table("SkSezSkp")]
    [Description("Skladové skupiny")]
    public class WarehouseGroup
    {
        /// <summary>
        /// Group number from Cislo. Its Description says it is unique across warehouses except for
        /// the 0 (unassigned) and -1 (hidden stock) groups, so Id alone does not always pick out
        /// one row. UniqueId below is the value that is unique over all groups.
        /// </summary>
        [Column("Cislo")]
        [Description("ID skupiny (je jedinečné pro všechny sklady vyjma skupin \"nezařazeno\"(Číslo = 0) a \"skryté zásoby\" (Číslo = -1))")]
        public int Id { get; set; }

        /// <summary>
        /// Number of the owning warehouse, stored as a plain int with no navigation property.
        /// </summary>
        [Column("Sklad")]
        [Description("ID skladu")]
        public int Warehouse_FK { get; set; }

        /// <summary>
        /// Parent link. Per its Description it holds the parent's CisloSkup value, so it must be
        /// compared with UniqueId, not Id, when walking the group tree upward.
        /// </summary>
        [Column("MasterSkup")]
        [Description("ID nadřazené skupiny uložené v datové proměnné CisloSkup")]
        public int ParentWarehouseGroup_FK { get; set; }

        /// <summary>
        /// CisloSkup is the identifier that is unique over all groups, the special ones included.
        /// Both ParentWarehouseGroup_FK and WarehouseGroupUserField.WarehouseGroup_FK refer to this
        /// value.
        /// </summary>
        [Column("CisloSkup")]
        [Description("ID skupiny (je jedinečné pro všechny sklady včetně skupiny \"nezařazeno\" a \"skryté zásoby\")")]
        public int UniqueId { get; set; }

        [Column("Nazev")]
        [Description("Název skladové skupiny")]
        public string Name { get; set; }

        [Column("Zkratka")]
        [Description("Zkratka skladové skupiny")]
        public string ShortCut { get; set; }

        [Column("Poznamka")]
        [Description("Poznámka")]
        public string Note { get; set; }

        [Column("DruhZas")]
        [Description("Druh zásoby")]
        public string WarehouseStockType { get; set; }

        /// <summary>
        /// Int code for the special VAT regime. The rate used under it is kept separately in
        /// VatRateSpecialRegime further down.
        /// </summary>
        [Column("ZvlRezim")]
        [Description("Zvláštní režim DPH")]
        public int VatSpecialRegime { get; set; }

        [Column("RezimEET")]
        [Description("Režim EET")]
        public int EetRegime { get; set; }

        /// <summary>
        /// Activity shortcuts packed into one string and separated by semicolons; "A;B", for
        /// example, names two activities. Readers split on ';' themselves, and string.Split(';') on
        /// an empty string yields one empty element, so empty parts need filtering.
        /// </summary>
        [Column("Cinnosti")]
        [Description("Seznam zkratek činností oddělených středníkem")]
        public string Operations_FKs { get; set; }

        /// <summary>
        /// Default VAT rates for purchase and sale, held as decimals.
        /// </summary>
        [Column("SDPH_Nakup")]
        [Description("Sazba DPH pro nákup")]
        public decimal PurchaseVatRate { get; set; }

        [Column("SDPH_Prod")]
        [Description("Sazba DPH pro prodej")]
        public decimal SalesVatRate { get; set; }

        [Column("ZvlDPH")]
        [Description("Sazba DPH pro zvláštní režim")]
        public decimal VatRateSpecialRegime { get; set; }

        /// <summary>
        /// Each limit flag gates its quantity. MinimumQuantity and MaximumQuantity are stored
        /// whatever the flags say, so a nonzero Minimum is not checked while IsCheckMinimumQuantity
        /// is false.
        /// </summary>
        [Column("EvMin")]
        [Description("Proměnná určuje, zda se kontroluje minimální limit (množství) zásoby definovaný hodnotou proměnné Minimum:")]
        public bool IsCheckMinimumQuantity { get; set; }

        [Column("EvMax")]
        [Description("Proměnná určuje, zda se kontroluje maximální limit (množství) zásoby definovaný hodnotou proměnné Maximum:")]
        public bool IsCheckMaximumQuantity { get; set; }

        [Column("Minimum")]
        [Description("Minimální limit (množství) zásoby. To, zda dochází ke kontrole minimálního limitu, je určeno hodnotou proměnné Ev.Min.")]
        public decimal MinimumQuantity { get; set; }

        [Column("Maximum")]
        [Description("Maximální limit (množství) zásoby. To, zda dochází ke kontrole maximálního limitu, je určeno hodnotou proměnné Ev.Max.")]
        public decimal MaximumQuantity { get; set; }

        /// <summary>
        /// Default measure units preselected on purchase and sale documents, stored as int codes.
        /// </summary>
        [Column("MJNakup")]
        [Description("Výchozí měrná jednotka pro nákupní doklady - přednastavení")]
        public int PurchaseMeasureUnit { get; set; }

        [Column("MJProdej")]
        [Description("Výchozí měrná jednotka pro prodejní doklady - přednastavení")]
        public int SalesMeasureUnit { get; set; }

        /// <summary>
        /// Rounding of base-level sale prices is split across two strings. RoundingMode gives the
        /// manner and RoundingSystem (Zaok, further down) gives the order of magnitude, so rounding
        /// a price needs both.
        /// </summary>
        [Column("SpusobZao")]
        [Description("Zaokrouhlení prodejních cen v základní cenové hladině - způsob")]
        public string RoundingMode { get; set; }

        /// <summary>
        /// The base price (Cena01) comes from the source price named here, changed by
        /// PercentageCalculation1 according to PriceCalculationMode. Prices two to five share one
        /// source, PriceCalculation2_5, and one mode, PriceCalculationMode2_5. Each of those four
        /// prices has its own percentage and quantity limit: price n reads PercentageCalculationn
        /// and Limitn.
        /// </summary>
        [Column("VychA")]
        [Description("Výchozí cena určená pro výpočet základní prodejní ceny (proměnná SkSezZas.Cena01)")]
        public string PriceCalculation { get; set; }

        [Column("VychB")]
        [Description("Výchozí cena určená pro výpočet 2. - 5. prodejní ceny v základní cenové hladině (proměnné SkSezZas.Cena02..05)")]
        public string PriceCalculation2_5 { get; set; }

        [Column("SpusobZmA")]
        [Description("Proměnná určuje způsob výpočtu základní prodejní ceny na základě definované výchozí ceny (SkSezSkp.VychA) a kalkulovaného procenta (SkSezSkp.Slev1)")]
        public string PriceCalculationMode { get; set; }

        [Column("SpusobZmB")]
        [Description("Proměnná určuje způsob výpočtu 2. - 5. prodejní ceny v základní cenové hladině na základě definované výchozí ceny (SkSezSkp.VychB) a kalkulovaných procent (SkSezSkp.Slev2..5)")]
        public string PriceCalculationMode2_5 { get; set; }

        /// <summary>
        /// No Limit1 column exists; quantity limits are kept only for prices two to five.
        /// </summary>
        [Column("Slev1")]
        [Description("Výše změny (kalkulace) v % pro výpočet základní prodejní ceny (SkSezZas.Cena01)")]
        public decimal PercentageCalculation1 { get; set; }

        /// <summary>
        /// Limit in measure units for the second price. From here the Lim and Slev columns
        /// alternate in pairs, one pair per price up to the fifth.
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
        /// Marks whether the base-level sale prices computed from the fields above include VAT.
        /// </summary>
        [Column("SDPH")]
        [Description("Proměnná určuje typ prodejních cen v základní cenové hladině:")]
        public bool IsWithVat { get; set; }

        [Column("Zaok")]
        [Description("Zaokrouhlení prodejních cen v základní cenové hladině - řád")]
        public string RoundingSystem { get; set; }

        /// <summary>
        /// Price level shortcuts stored as one semicolon-separated string, split the same way as
        /// Operations_FKs.
        /// </summary>
        [Column("Ceny")]
        [Description("Seznam zkratek cenových hladin oddělených středníkem (prodejní ceny)")]
        public string PriceLevels_FKs { get; set; }

        /// <summary>
        /// There are four account assignment shortcuts, a purchase and a sale one for each
        /// bookkeeping system. The Tr pair applies only to tax records and the Acc pair only to
        /// double-entry bookkeeping, whose templates AccountAssignmentAcc maps by ShortCut. They
        /// are strings with no navigation properties, so nothing loads a template with the group.
        /// </summary>
        [Column("UcPrJNakup")]
        [Description("Zkratka předkontace pro fakturaci - nákup (pouze daňová evidence)")]
        public string AccountAssignmentPurchaseTr_FK { get; set; }

        [Column("UcPrJProde")]
        [Description("Zkratka předkontace pro fakturaci - prodej (pouze daňová evidence)")]
        public string AccountAssignmentSaleTr_FK { get; set; }

        [Column("UcPrPNakup")]
        [Description("Zkratka předkontace pro fakturaci - nákup (pouze podvojné účetnictví)")]
        public string AccountAssignmentPurchaseAcc_FK { get; set; }

        [Column("UcPrPProde")]
        [Description("Zkratka předkontace pro fakturaci - prodej (pouze podvojné účetnictví)")]
        public string AccountAssignmentSaleAcc_FK { get; set; }

        /// <summary>
        /// Default stock accounts per stock kind. From here on, account columns follow one suffix
        /// scheme: M material, Z goods, V own production, O other. Choosing an account means
        /// picking the field group of the movement type and then the item's kind.
        /// </summary>
        [Column("UcetMat")]
        [Description("Skladový účet - materiál")]
        public string StockAccountMaterial_FK { get; set; }

        [Column("UcetZbozi")]
        [Description("Skladový účet - zboží")]
        public string StockAccountGoods_FK { get; set; }

        [Column("UcetVyroba")]
        [Description("Skladový účet - vlastní výroba")]
        public string StockAccountProduction_FK { get; set; }

        [Column("UcetOst")]
        [Description("Skladový účet - ostatní")]
        public string StockAccountOther_FK { get; set; }

        /// <summary>
        /// Item type for the eKasa client, stored as an int code.
        /// </summary>
        [Column("EKTypPol")]
        [Description("Typ položky pro eKasa klient")]
        public int ItemTypeKasaClient { get; set; }

        /// <summary>
        /// The column name Nast.Sklad contains a period, so hand-written SQL must quote it, or the
        /// part before the dot is read as a qualifier. Per the Description, this flag decides
        /// whether the group takes its settings from the warehouse.
        /// </summary>
        [Column("Nast.Sklad")]
        [Description("Proměnná určuje, zda se má pro skladovou skupinu převzít nastavení proměnných ze skladu či nikoliv:")]
        public bool IsSettingFromWarehouse { get; set; }

        /// <summary>
        /// Group prefix placed into generated PLU codes. It is stored as a string, unlike the int
        /// bounds PluMin and PluMax further down.
        /// </summary>
        [Column("CisSkupVPL")]
        [Description("Číslo skladové skupiny (prefix) v generovaném PLU")]
        public string PluPrefixGroupId { get; set; }

        [Column("UcProdejkM")]
        [Description("Účet pro skladový pohyb - prodejka - materiál")]
        public string AccountSaleSlipMaterial_FK { get; set; }

        [Column("UcProdejkZ")]
        [Description("Účet pro skladový pohyb - prodejka - zboží")]
        public string AccountSaleSlipGoods_FK { get; set; }

        [Column("UcProdejkV")]
        [Description("Účet pro skladový pohyb - prodejka - vlastní výroba")]
        public string AccountSaleSlipProduction_FK { get; set; }

        [Column("UcProdejkO")]
        [Description("Účet pro skladový pohyb - prodejka - ostatní")]
        public string AccountSaleSlipOther_FK { get; set; }

        [Column("UcPrijemkM")]
        [Description("Účet pro skladový pohyb - příjemka - materiál")]
        public string AccountReceivedSlipMaterial_FK { get; set; }

        [Column("UcPrijemkZ")]
        [Description("Účet pro skladový pohyb - příjemka - zboží")]
        public string AccountReceivedSlipGoods_FK { get; set; }

        [Column("UcPrijemkV")]
        [Description("Účet pro skladový pohyb - příjemka - vlastní výroba")]
        public string AccountReceivedSlipProduction_FK { get; set; }

        [Column("UcPrijemkO")]
        [Description("Účet pro skladový pohyb - příjemka - ostatní")]
        public string AccountReceivedSlipOther_FK { get; set; }

        [Column("UcVydejkyM")]
        [Description("Účet pro skladový pohyb - výdejka - materiál")]
        public string AccountIssueSlipMaterial_FK { get; set; }

        [Column("UcVydejkyZ")]
        [Description("Účet pro skladový pohyb - výdejka - zboží")]
        public string AccountIssueSlipGoods_FK { get; set; }

        [Column("UcVydejkyV")]
        [Description("Účet pro skladový pohyb - výdejka - vlastní výroba")]
        public string AccountIssueSlipProduction_FK { get; set; }

        [Column("UcVydejkyO")]
        [Description("Účet pro skladový pohyb - výdejka - ostatní")]
        public string AccountIssueSlipOther_FK { get; set; }

        /// <summary>
        /// Production notes have five accounts. Alongside the four issue accounts by kind, VV
        /// covers receipts from production, while every other movement type has four.
        /// </summary>
        [Column("UcVyrobkyM")]
        [Description("Účet pro skladový pohyb - výrobka - materiál (výdej)")]
        public string AccountProductionNoteMaterial_FK { get; set; }

        [Column("UcVyrobkyZ")]
        [Description("Účet pro skladový pohyb - výrobka - zboží (výdej)")]
        public string AccountProductionNoteGoods_FK { get; set; }

        [Column("UcVyrobkyV")]
        [Description("Účet pro skladový pohyb - výrobka - vlastní výroba (výdej)")]
        public string AccountProductionNoteProductionIssue_FK { get; set; }

        [Column("UcVyrobkVV")]
        [Description("Účet pro skladový pohyb - výrobka - vlastní výroba (příjem z výroby)")]
        public string AccountProductionNoteProductionIncome_FK { get; set; }

        [Column("UcVyrobkyO")]
        [Description("Účet pro skladový pohyb - výrobka - ostatní (výdej)")]
        public string AccountProductionNoteOther_FK { get; set; }

        [Column("UcVDodLstM")]
        [Description("Účet pro skladový pohyb - dodací list vydaný - materiál")]
        public string AccountIssuedDeliveryNoteMaterial_FK { get; set; }

        [Column("UcVDodLstZ")]
        [Description("Účet pro skladový pohyb - dodací list vydaný - zboží")]
        public string AccountIssuedDeliveryNoteGoods_FK { get; set; }

        [Column("UcVDodLstV")]
        [Description("Účet pro skladový pohyb - dodací list vydaný - vlastní výroba")]
        public string AccountIssuedDeliveryNoteProduction_FK { get; set; }

        [Column("UcVDodLstO")]
        [Description("Účet pro skladový pohyb - dodací list vydaný - ostatní")]
        public string AccountIssuedDeliveryNoteOther_FK { get; set; }

        [Column("UcPDodLstM")]
        [Description("Účet pro skladový pohyb - dodací list přijatý - materiál")]
        public string AccountReceivedDeliveryNoteMaterial_FK { get; set; }

        [Column("UcPDodLstZ")]
        [Description("Účet pro skladový pohyb - dodací list přijatý - zboží")]
        public string AccountReceivedDeliveryNoteGoods_FK { get; set; }

        [Column("UcPDodLstV")]
        [Description("Účet pro skladový pohyb - dodací list přijatý - vlastní výroba")]
        public string AccountReceivedDeliveryNoteProduction_FK { get; set; }

        [Column("UcPDodLstO")]
        [Description("Účet pro skladový pohyb - dodací list přijatý - ostatní")]
        public string AccountReceivedDeliveryNoteOther_FK { get; set; }

        /// <summary>
        /// Only three movement types carry a separate settings string for their stock movement
        /// accounts: sale slips, issued delivery notes and received delivery notes.
        /// </summary>
        [Column("ProdejkVz")]
        [Description("Účty pro skladové pohyby - nastavení pro prodejky")]
        public string AccountSaleSlipsOption { get; set; }

        [Column("VDodLstVz")]
        [Description("Účty pro skladové pohyby - nastavení pro dodací listy vydané")]
        public string AccountIssuedDeliveryNotesOption { get; set; }

        [Column("PDodLstVz")]
        [Description("Účty pro skladové pohyby - nastavení pro dodací listy přijaté")]
        public string AccountReceivedDeliveryNotesOption { get; set; }

        /// <summary>
        /// Shortage (manko) and surplus accounts follow the same four-kind suffix scheme.
        /// </summary>
        [Column("UcMankoM")]
        [Description("Účet pro skladový pohyb - manko - materiál")]
        public string AccountDeficiencyMaterial_FK { get; set; }

        [Column("UcMankoZ")]
        [Description("Účet pro skladový pohyb - manko - zboží")]
        public string AccountDeficiencyGoods_FK { get; set; }

        [Column("UcMankoV")]
        [Description("Účet pro skladový pohyb - manko - vlastní výroba")]
        public string AccountDeficiencyProduction_FK { get; set; }

        [Column("UcMankoO")]
        [Description("Účet pro skladový pohyb - manko - ostatní")]
        public string AccountDeficiencyOther_FK { get; set; }

        [Column("UcPrebM")]
        [Description("Účet pro skladový pohyb - přebytek - materiál")]
        public string AccountSurplusMaterial_FK { get; set; }

        [Column("UcPrebZ")]
        [Description("Účet pro skladový pohyb - přebytek - zboží")]
        public string AccountSurplusGoods_FK { get; set; }

        [Column("UcPrebV")]
        [Description("Účet pro skladový pohyb - přebytek - vlastní výroba")]
        public string AccountSurplusProduction_FK { get; set; }

        [Column("UcPrebO")]
        [Description("Účet pro skladový pohyb - přebytek - ostatní")]
        public string AccountSurplusOther_FK { get; set; }

        /// <summary>
        /// The PLU counter range applies only when IsRangeOnPlu is set. Both bounds are plain ints
        /// with no validation attributes, so keeping PluMin not above PluMax is up to whoever
        /// writes the row.
        /// </summary>
        [Column("RozsPLU")]
        [Description("Proměnná určuje, zda je nebo není zapnutý rozsah PLU:")]
        public bool IsRangeOnPlu { get; set; }

        [Column("PLUMin")]
        [Description("PLU - čítač od")]
        public int PluMin { get; set; }

        [Column("PLUMax")]
        [Description("PLU - čítač do")]
        public int PluMax { get; set; }

        /// <summary>
        /// Receipts from production and issues into production have their own four-kind account
        /// sets, separate from the ordinary receipt and issue slip accounts above.
        /// </summary>
        [Column("UcPrijemVM")]
        [Description("Účet pro skladový pohyb - příjemka z výroby - materiál")]
        public string AccountProductionReceivedSlipMaterial_FK { get; set; }

        [Column("UcPrijemVZ")]
        [Description("Účet pro skladový pohyb - příjemka z výroby - zboží")]
        public string AccountProductionReceivedSlipGoods_FK { get; set; }

        [Column("UcPrijemVV")]
        [Description("Účet pro skladový pohyb - příjemka z výroby - vlastní výroba")]
        public string AccountProductionReceivedSlipProduction_FK { get; set; }

        [Column("UcPrijemVO")]
        [Description("Účet pro skladový pohyb - příjemka z výroby - ostatní")]
        public string AccountProductionReceivedSlipOther_FK { get; set; }

        [Column("UcVydejkVM")]
        [Description("Účet pro skladový pohyb - výdejka do výroby - materiál")]
        public string AccountProductionIssueSlipMaterial_FK { get; set; }

        [Column("UcVydejkVZ")]
        [Description("Účet pro skladový pohyb - výdejka do výroby - zboží")]
        public string AccountProductionIssueSlipGoods_FK { get; set; }

        [Column("UcVydejkVV")]
        [Description("Účet pro skladový pohyb - výdejka do výroby - vlastní výroba")]
        public string AccountProductionIssueSlipProduction_FK { get; set; }

        [Column("UcVydejkVO")]
        [Description("Účet pro skladový pohyb - výdejka do výroby - ostatní")]
        public string AccountProductionIssueSlipOther_FK { get; set; }
    }
}
