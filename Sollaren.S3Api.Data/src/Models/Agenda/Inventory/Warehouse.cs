using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;

namespace Sollaren.S3Api.Data.Models.Agenda.Inventory
{
    /// <summary>
    /// Sklady a ceníky
    /// </summary>
    [Table("SkSezSkl")]
    [Description("Sklady a ceníky")]
    public class Warehouse
    {
        /// <summary>
        /// ID skladu (číslo řádku)
        /// </summary>
        [Column("Cislo")]
        [Description("ID skladu (číslo řádku)")]
        public int Id { get; set; }

        /// <summary>
        /// Datum a čas poslední změny záznamu
        /// </summary>
        [Column("LastChange")]
        [Description("Datum a čas poslední změny záznamu")]
        public DateTime LastChange { get; set; }

        /// <summary>
        /// Síťový zámek záznamu
        /// </summary>
        [Column("Lock")]
        [Description("Síťový zámek záznamu")]
        public int Lock { get; set; }

        /// <summary>
        /// Název skladu
        /// </summary>
        [Column("Nazev")]
        [Description("Název skladu")]
        public string? Name { get; set; }

        /// <summary>
        /// Kód skladu (EAN)
        /// </summary>
        [Column("KodSkladu")]
        [Description("Kód skladu (EAN)")]
        public string? Code { get; set; }

        /// <summary>
        /// Preferovaný sklad
        /// </summary>
        [Column("PrefSklad")]
        [Description("Preferovaný sklad")]
        public bool IsPreferred { get; set; }

        /// <summary>
        /// GUID skladu
        /// </summary>
        [Column("GUID")]
        [Description("GUID skladu")]
        public Guid Guid { get; set; }

        /// <summary>
        /// Proměnná určuje, zda je povoleno záporné množství zásoby (proměnná SkSezZas.Zásoba) na skladě či nikoliv.
        /// </summary>
        [Column("Minus")]
        [Description("Proměnná určuje, zda je povoleno záporné množství zásoby (proměnná SkSezZas.Zásoba) na skladě či nikoliv.")]
        public bool IsAllowedNegativeQuantity { get; set; }

        /// <summary>
        /// Proměnná určuje, zda při povoleném záporném množství zásoby (SkSezSkl.Minus =Ano) dochází k upozornění v případě, kdy vydávané množství je vyšší než aktuální množství zásoby na skladě (proměnná SkSezZas.Zásoba).
        /// </summary>
        [Column("Neupoz")]
        [Description("Proměnná určuje, zda při povoleném záporném množství zásoby (SkSezSkl.Minus =Ano) dochází k upozornění v případě, kdy vydávané množství je vyšší než aktuální množství zásoby na skladě (proměnná SkSezZas.Zásoba).")]
        public bool IsNotAlert { get; set; }

        /// <summary>
        /// Proměnná určuje postup při výběru prodejní ceny pro skladovou položku, pokud je na adrese, která byla použita na dokladu, nastaveno více prodejních ceníkových skladů (AdresarF.Ceniky) nebo cenových hladin (AdresarF.Ceny), přičemž prodávaná zásoba je obsažena alespoň ve dvou přiřazených ceníkových skladech nebo obsahuje alespoň dvě cenové hladiny přiřazené k adrese.
        /// </summary>
        [Column("VyberCen")]
        [Description("Proměnná určuje postup při výběru prodejní ceny pro skladovou položku, pokud je na adrese, která byla použita na dokladu, nastaveno více prodejních ceníkových skladů (AdresarF.Ceniky) nebo cenových hladin (AdresarF.Ceny), přičemž prodávaná zásoba je obsažena alespoň ve dvou přiřazených ceníkových skladech nebo obsahuje alespoň dvě cenové hladiny přiřazené k adrese.")]
        public string? ChoiceSalePrice { get; set; }

        /// <summary>
        /// Proměnná určuje způsob (pořadí) výběru dodávky, ze které bude množství zásoby odepisováno při jejím vyskladnění.
        /// </summary>
        [Column("VyberDod")]
        [Description("Proměnná určuje způsob (pořadí) výběru dodávky, ze které bude množství zásoby odepisováno při jejím vyskladnění.")]
        public string? ChoiceSupply { get; set; }

        /// <summary>
        /// Proměnná určuje metodu ocenění zásob na skladě.
        /// </summary>
        [Column("Zpusob")]
        [Description("Proměnná určuje metodu ocenění zásob na skladě.")]
        public string? ValuationMethod { get; set; }

        /// <summary>
        /// Proměnná určuje, co se stane s prodejními cenami zásoby (proměnné SkSezZas.Cena01..Cena95), jestliže se změní nákupní (proměnná SkSezZas.Posl.N.Cen) nebo průměrná pořizovací (skladová) cena zásoby (proměnná SkSezZas.Nak.Cena).
        /// </summary>
        [Column("Prepocet")]
        [Description("Proměnná určuje, co se stane s prodejními cenami zásoby (proměnné SkSezZas.Cena01..Cena95), jestliže se změní nákupní (proměnná SkSezZas.Posl.N.Cen) nebo průměrná pořizovací (skladová) cena zásoby (proměnná SkSezZas.Nak.Cena).")]
        public string? Recalculation { get; set; }

        /// <summary>
        /// Druh zásoby
        /// </summary>
        [Column("DruhZas")]
        [Description("Druh zásoby")]
        public string? WarehouseStockType { get; set; }

        /// <summary>
        /// Zvláštní režim DPH
        /// </summary>
        [Column("ZvlRezim")]
        [Description("Zvláštní režim DPH")]
        public int VatSpecialRegime { get; set; }

        /// <summary>
        /// Režim EET
        /// </summary>
        [Column("RezimEET")]
        [Description("Režim EET")]
        public int EetRegime { get; set; }

        /// <summary>
        /// Seznam zkratek činností oddělených středníkem
        /// </summary>
        [Column("Cinnosti")]
        [Description("Seznam zkratek činností oddělených středníkem")]
        public string? Operations_FKs { get; set; }

        /// <summary>
        /// Sazba DPH pro nákup
        /// </summary>
        [Column("SDPH_Nakup")]
        [Description("Sazba DPH pro nákup")]
        public decimal PurchaseVatRate { get; set; }

        /// <summary>
        /// Sazba DPH pro prodej
        /// </summary>
        [Column("SDPH_Prod")]
        [Description("Sazba DPH pro prodej")]
        public decimal SalesVatRate { get; set; }

        /// <summary>
        /// Sazba DPH pro zvláštní režim
        /// </summary>
        [Column("ZvlDPH")]
        [Description("Sazba DPH pro zvláštní režim")]
        public decimal VatRateSpecialRegime { get; set; }

        /// <summary>
        /// Proměnná určuje, zda se kontroluje minimální limit (množství) zásoby definovaný hodnotou proměnné Minimum.
        /// </summary>
        [Column("EvMin")]
        [Description("Proměnná určuje, zda se kontroluje minimální limit (množství) zásoby definovaný hodnotou proměnné Minimum.")]
        public bool IsCheckMinimumQuantity { get; set; }

        /// <summary>
        /// Proměnná určuje, zda se kontroluje maximální limit (množství) zásoby definovaný hodnotou proměnné Maximum.
        /// </summary>
        [Column("EvMax")]
        [Description("Proměnná určuje, zda se kontroluje maximální limit (množství) zásoby definovaný hodnotou proměnné Maximum.")]
        public bool IsCheckMaximumQuantity { get; set; }

        /// <summary>
        /// Minimální limit (množství) zásoby. To, zda dochází ke kontrole minimálního limitu, je určeno hodnotou proměnné Ev.Min.
        /// </summary>
        [Column("Minimum")]
        [Description("Minimální limit (množství) zásoby. To, zda dochází ke kontrole minimálního limitu, je určeno hodnotou proměnné Ev.Min.")]
        public decimal MinimumQuantity { get; set; }

        /// <summary>
        /// Maximální limit (množství) zásoby. To, zda dochází ke kontrole maximálního limitu, je určeno hodnotou proměnné Ev.Max.
        /// </summary>
        [Column("Maximum")]
        [Description("Maximální limit (množství) zásoby. To, zda dochází ke kontrole maximálního limitu, je určeno hodnotou proměnné Ev.Max.")]
        public decimal MaximumQuantity { get; set; }

        /// <summary>
        /// Výchozí měrná jednotka pro nákupní doklady - přednastavení.
        /// </summary>
        [Column("MJNakup")]
        [Description("Výchozí měrná jednotka pro nákupní doklady - přednastavení.")]
        public int PurchaseMeasureUnit { get; set; }

        /// <summary>
        /// Výchozí měrná jednotka pro prodejní doklady - přednastavení.
        /// </summary>
        [Column("MJProdej")]
        [Description("Výchozí měrná jednotka pro prodejní doklady - přednastavení.")]
        public int SalesMeasureUnit { get; set; }

        /// <summary>
        /// Zaokrouhlení prodejních cen v základní cenové hladině - způsob.
        /// </summary>
        [Column("SpusobZao")]
        [Description("Zaokrouhlení prodejních cen v základní cenové hladině - způsob.")]
        public string? RoundingMode { get; set; }

        /// <summary>
        /// Výchozí cena určená pro výpočet základní prodejní ceny (proměnná SkSezZas.Cena01).
        /// </summary>
        [Column("VychA")]
        [Description("Výchozí cena určená pro výpočet základní prodejní ceny (proměnná SkSezZas.Cena01).")]
        public string? PriceCalculation { get; set; }

        /// <summary>
        /// Výchozí cena určená pro výpočet 2. - 5. prodejní ceny v základní cenové hladině (proměnné SkSezZas.Cena02..05).
        /// </summary>
        [Column("VychB")]
        [Description("Výchozí cena určená pro výpočet 2. - 5. prodejní ceny v základní cenové hladině (proměnné SkSezZas.Cena02..05).")]
        public string? PriceCalculation2_5 { get; set; }

        /// <summary>
        /// Proměnná určuje způsob výpočtu základní prodejní ceny na základě definované výchozí ceny (SkSezSkl.VychA) a kalkulovaného procenta (SkSezSkl.Slev1).
        /// </summary>
        [Column("SpusobZmA")]
        [Description("Proměnná určuje způsob výpočtu základní prodejní ceny na základě definované výchozí ceny (SkSezSkl.VychA) a kalkulovaného procenta (SkSezSkl.Slev1).")]
        public string? PriceCalculationMode { get; set; }

        /// <summary>
        /// Proměnná určuje způsob výpočtu 2. - 5. prodejní ceny v základní cenové hladině na základě definované výchozí ceny (SkSezSkl.VychB) a kalkulovaných procent (SkSezSkl.Slev2..5). Marži nebo rabat lze použít pouze v případě, pokud se výchozí cena rovná nákupní nebo skladové ceně (SkSezSkl.VychB = N, S). Naopak slevu lze použít pouze u výchozí ceny rovnající se základní prodejní ceně (SkSezSkl.VychB = Z).
        /// </summary>
        [Column("SpusobZmB")]
        [Description("Proměnná určuje způsob výpočtu 2. - 5. prodejní ceny v základní cenové hladině na základě definované výchozí ceny (SkSezSkl.VychB) a kalkulovaných procent (SkSezSkl.Slev2..5). Marži nebo rabat lze použít pouze v případě, pokud se výchozí cena rovná nákupní nebo skladové ceně (SkSezSkl.VychB = N, S). Naopak slevu lze použít pouze u výchozí ceny rovnající se základní prodejní ceně (SkSezSkl.VychB = Z).")]
        public string? PriceCalculationMode2_5 { get; set; }

        /// <summary>
        /// Výše změny (kalkulace) v % pro výpočet základní prodejní ceny (SkSezZas.Cena01)
        /// </summary>
        [Column("Slev1")]
        [Description("Výše změny (kalkulace) v % pro výpočet základní prodejní ceny (SkSezZas.Cena01)")]
        public decimal PercentageCalculation1 { get; set; }

        /// <summary>
        /// Limit v MJ pro 2. prodejní cenu základní cenové hladiny (SkSezZas.Lim02)
        /// </summary>
        [Column("Lim2")]
        [Description("Limit v MJ pro 2. prodejní cenu základní cenové hladiny (SkSezZas.Lim02)")]
        public decimal Limit2 { get; set; }

        /// <summary>
        /// Výše změny (kalkulace) v % pro výpočet 2. prodejní ceny v základní cenové hladině (SkSezZas.Cena02)
        /// </summary>
        [Column("Slev2")]
        [Description("Výše změny (kalkulace) v % pro výpočet 2. prodejní ceny v základní cenové hladině (SkSezZas.Cena02)")]
        public decimal PercentageCalculation2 { get; set; }

        /// <summary>
        /// Limit v MJ pro 3. prodejní cenu základní cenové hladiny (SkSezZas.Lim03)
        /// </summary>
        [Column("Lim3")]
        [Description("Limit v MJ pro 3. prodejní cenu základní cenové hladiny (SkSezZas.Lim03)")]
        public decimal Limit3 { get; set; }

        /// <summary>
        /// Výše změny (kalkulace) v % pro výpočet 3. prodejní ceny v základní cenové hladině (SkSezZas.Cena03)
        /// </summary>
        [Column("Slev3")]
        [Description("Výše změny (kalkulace) v % pro výpočet 3. prodejní ceny v základní cenové hladině (SkSezZas.Cena03)")]
        public decimal PercentageCalculation3 { get; set; }

        /// <summary>
        /// Limit v MJ pro 4. prodejní cenu základní cenové hladiny (SkSezZas.Lim04)
        /// </summary>
        [Column("Lim4")]
        [Description("Limit v MJ pro 4. prodejní cenu základní cenové hladiny (SkSezZas.Lim04)")]
        public decimal Limit4 { get; set; }

        /// <summary>
        /// Výše změny (kalkulace) v % pro výpočet 4. prodejní ceny v základní cenové hladině (SkSezZas.Cena04)
        /// </summary>
        [Column("Slev4")]
        [Description("Výše změny (kalkulace) v % pro výpočet 4. prodejní ceny v základní cenové hladině (SkSezZas.Cena04)")]
        public decimal PercentageCalculation4 { get; set; }

        /// <summary>
        /// Limit v MJ pro 5. prodejní cenu základní cenové hladiny (SkSezZas.Lim05)
        /// </summary>
        [Column("Lim5")]
        [Description("Limit v MJ pro 5. prodejní cenu základní cenové hladiny (SkSezZas.Lim05)")]
        public decimal Limit5 { get; set; }

        /// <summary>
        /// Výše změny (kalkulace) v % pro výpočet 5. prodejní ceny v základní cenové hladině (SkSezZas.Cena05)
        /// </summary>
        [Column("Slev5")]
        [Description("Výše změny (kalkulace) v % pro výpočet 5. prodejní ceny v základní cenové hladině (SkSezZas.Cena05)")]
        public decimal PercentageCalculation5 { get; set; }

        /// <summary>
        /// Proměnná určuje typ prodejních cen v základní cenové hladině.
        /// </summary>
        [Column("SDPH")]
        [Description("Proměnná určuje typ prodejních cen v základní cenové hladině.")]
        public bool IsWithVat { get; set; }

        /// <summary>
        /// Zaokrouhlení prodejních cen v základní cenové hladině - řád.
        /// </summary>
        [Column("Zaok")]
        [Description("Zaokrouhlení prodejních cen v základní cenové hladině - řád.")]
        public string? RoundingSystem { get; set; }

        /// <summary>
        /// Seznam zkratek cenových hladin oddělených středníkem (prodejní ceny)
        /// </summary>
        [Column("Ceny")]
        [Description("Seznam zkratek cenových hladin oddělených středníkem (prodejní ceny)")]
        public string? PriceLevels_FKs { get; set; }

        /// <summary>
        /// Zkratka předkontace pro fakturaci - nákup (pouze daňová evidence)
        /// </summary>
        [Column("UcPrJNakup")]
        [Description("Zkratka předkontace pro fakturaci - nákup (pouze daňová evidence)")]
        public string? AccountAssignmentPurchaseTr_FK { get; set; }

        /// <summary>
        /// Zkratka předkontace pro fakturaci - prodej (pouze daňová evidence)
        /// </summary>
        [Column("UcPrJProde")]
        [Description("Zkratka předkontace pro fakturaci - prodej (pouze daňová evidence)")]
        public string? AccountAssignmentSaleTr_FK { get; set; }

        /// <summary>
        /// Zkratka předkontace pro fakturaci - nákup (pouze podvojné účetnictví)
        /// </summary>
        [Column("UcPrPNakup")]
        [Description("Zkratka předkontace pro fakturaci - nákup (pouze podvojné účetnictví)")]
        public string? AccountAssignmentPurchaseAcc_FK { get; set; }

        /// <summary>
        /// Zkratka předkontace pro fakturaci - prodej (pouze podvojné účetnictví)
        /// </summary>
        [Column("UcPrPProde")]
        [Description("Zkratka předkontace pro fakturaci - prodej (pouze podvojné účetnictví)")]
        public string? AccountAssignmentSaleAcc_FK { get; set; }

        /// <summary>
        /// Skladový účet - materiál
        /// </summary>
        [Column("UcetMat")]
        [Description("Skladový účet - materiál")]
        public string? StockAccountMaterial_FK { get; set; }

        /// <summary>
        /// Skladový účet - zboží
        /// </summary>
        [Column("UcetZbozi")]
        [Description("Skladový účet - zboží")]
        public string? StockAccountGoods_FK { get; set; }

        /// <summary>
        /// Skladový účet - vlastní výroba
        /// </summary>
        [Column("UcetVyroba")]
        [Description("Skladový účet - vlastní výroba")]
        public string? StockAccountProduction_FK { get; set; }

        /// <summary>
        /// Skladový účet - ostatní
        /// </summary>
        [Column("UcetOst")]
        [Description("Skladový účet - ostatní")]
        public string? StockAccountOther_FK { get; set; }

        /// <summary>
        /// Typ položky pro eKasa klient. Proměnná je využita pouze v SK verzi.
        /// </summary>
        [Column("EKTypPol")]
        [Description("Typ položky pro eKasa klient. Proměnná je využita pouze v SK verzi.")]
        public int ItemTypeKasaClient { get; set; }

        /// <summary>
        /// Účet pro skladový pohyb - prodejka - materiál
        /// </summary>
        [Column("UcProdejkM")]
        [Description("Účet pro skladový pohyb - prodejka - materiál")]
        public string? AccountSaleSlipMaterial_FK { get; set; }

        /// <summary>
        /// Účet pro skladový pohyb - prodejka - zboží
        /// </summary>
        [Column("UcProdejkZ")]
        [Description("Účet pro skladový pohyb - prodejka - zboží")]
        public string? AccountSaleSlipGoods_FK { get; set; }

        /// <summary>
        /// Účet pro skladový pohyb - prodejka - vlastní výroba
        /// </summary>
        [Column("UcProdejkV")]
        [Description("Účet pro skladový pohyb - prodejka - vlastní výroba")]
        public string? AccountSaleSlipProduction_FK { get; set; }

        /// <summary>
        /// Účet pro skladový pohyb - prodejka - ostatní
        /// </summary>
        [Column("UcProdejkO")]
        [Description("Účet pro skladový pohyb - prodejka - ostatní")]
        public string? AccountSaleSlipOther_FK { get; set; }

        /// <summary>
        /// Účet pro skladový pohyb - příjemka - materiál
        /// </summary>
        [Column("UcPrijemkM")]
        [Description("Účet pro skladový pohyb - příjemka - materiál")]
        public string? AccountReceivedSlipMaterial_FK { get; set; }

        /// <summary>
        /// Účet pro skladový pohyb - příjemka - zboží
        /// </summary>
        [Column("UcPrijemkZ")]
        [Description("Účet pro skladový pohyb - příjemka - zboží")]
        public string? AccountReceivedSlipGoods_FK { get; set; }

        /// <summary>
        /// Účet pro skladový pohyb - příjemka - vlastní výroba
        /// </summary>
        [Column("UcPrijemkV")]
        [Description("Účet pro skladový pohyb - příjemka - vlastní výroba")]
        public string? AccountReceivedSlipProduction_FK { get; set; }

        /// <summary>
        /// Účet pro skladový pohyb - příjemka - ostatní
        /// </summary>
        [Column("UcPrijemkO")]
        [Description("Účet pro skladový pohyb - příjemka - ostatní")]
        public string? AccountReceivedSlipOther_FK { get; set; }

        /// <summary>
        /// Účet pro skladový pohyb - výdejka - materiál
        /// </summary>
        [Column("UcVydejkyM")]
        [Description("Účet pro skladový pohyb - výdejka - materiál")]
        public string? AccountIssueSlipMaterial_FK { get; set; }

        /// <summary>
        /// Účet pro skladový pohyb - výdejka - zboží
        /// </summary>
        [Column("UcVydejkyZ")]
        [Description("Účet pro skladový pohyb - výdejka - zboží")]
        public string? AccountIssueSlipGoods_FK { get; set; }

        /// <summary>
        /// Účet pro skladový pohyb - výdejka - vlastní výroba
        /// </summary>
        [Column("UcVydejkyV")]
        [Description("Účet pro skladový pohyb - výdejka - vlastní výroba")]
        public string? AccountIssueSlipProduction_FK { get; set; }

        /// <summary>
        /// Účet pro skladový pohyb - výdejka - ostatní
        /// </summary>
        [Column("UcVydejkyO")]
        [Description("Účet pro skladový pohyb - výdejka - ostatní")]
        public string? AccountIssueSlipOther_FK { get; set; }

        /// <summary>
        /// Účet pro skladový pohyb - výrobka - materiál (výdej)
        /// </summary>
        [Column("UcVyrobkyM")]
        [Description("Účet pro skladový pohyb - výrobka - materiál (výdej)")]
        public string? AccountProductionNoteMaterial_FK { get; set; }

        /// <summary>
        /// Účet pro skladový pohyb - výrobka - zboží (výdej)
        /// </summary>
        [Column("UcVyrobkyZ")]
        [Description("Účet pro skladový pohyb - výrobka - zboží (výdej)")]
        public string? AccountProductionNoteGoods_FK { get; set; }

        /// <summary>
        /// Účet pro skladový pohyb - výrobka - vlastní výroba (výdej)
        /// </summary>
        [Column("UcVyrobkyV")]
        [Description("Účet pro skladový pohyb - výrobka - vlastní výroba (výdej)")]
        public string? AccountProductionNoteProductionIssue_FK { get; set; }

        /// <summary>
        /// Účet pro skladový pohyb - výrobka - vlastní výroba (příjem z výroby)
        /// </summary>
        [Column("UcVyrobkVV")]
        [Description("Účet pro skladový pohyb - výrobka - vlastní výroba (příjem z výroby)")]
        public string? AccountProductionNoteProductionIncome_FK { get; set; }

        /// <summary>
        /// Účet pro skladový pohyb - výrobka - ostatní (výdej)
        /// </summary>
        [Column("UcVyrobkyO")]
        [Description("Účet pro skladový pohyb - výrobka - ostatní (výdej)")]
        public string? AccountProductionNoteOther_FK { get; set; }

        /// <summary>
        /// Účet pro skladový pohyb - dodací list vydaný - materiál
        /// </summary>
        [Column("UcVDodLstM")]
        [Description("Účet pro skladový pohyb - dodací list vydaný - materiál")]
        public string? AccountIssuedDeliveryNoteMaterial_FK { get; set; }

        /// <summary>
        /// Účet pro skladový pohyb - dodací list vydaný - zboží
        /// </summary>
        [Column("UcVDodLstZ")]
        [Description("Účet pro skladový pohyb - dodací list vydaný - zboží")]
        public string? AccountIssuedDeliveryNoteGoods_FK { get; set; }

        /// <summary>
        /// Účet pro skladový pohyb - dodací list vydaný - vlastní výroba
        /// </summary>
        [Column("UcVDodLstV")]
        [Description("Účet pro skladový pohyb - dodací list vydaný - vlastní výroba")]
        public string? AccountIssuedDeliveryNoteProduction_FK { get; set; }

        /// <summary>
        /// Účet pro skladový pohyb - dodací list vydaný - ostatní
        /// </summary>
        [Column("UcVDodLstO")]
        [Description("Účet pro skladový pohyb - dodací list vydaný - ostatní")]
        public string? AccountIssuedDeliveryNoteOther_FK { get; set; }

        /// <summary>
        /// Účet pro skladový pohyb - dodací list přijatý - materiál
        /// </summary>
        [Column("UcPDodLstM")]
        [Description("Účet pro skladový pohyb - dodací list přijatý - materiál")]
        public string? AccountReceivedDeliveryNoteMaterial_FK { get; set; }

        /// <summary>
        /// Účet pro skladový pohyb - dodací list přijatý - zboží
        /// </summary>
        [Column("UcPDodLstZ")]
        [Description("Účet pro skladový pohyb - dodací list přijatý - zboží")]
        public string? AccountReceivedDeliveryNoteGoods_FK { get; set; }

        /// <summary>
        /// Účet pro skladový pohyb - dodací list přijatý - vlastní výroba
        /// </summary>
        [Column("UcPDodLstV")]
        [Description("Účet pro skladový pohyb - dodací list přijatý - vlastní výroba")]
        public string? AccountReceivedDeliveryNoteProduction_FK { get; set; }

        /// <summary>
        /// Účet pro skladový pohyb - dodací list přijatý - ostatní
        /// </summary>
        [Column("UcPDodLstO")]
        [Description("Účet pro skladový pohyb - dodací list přijatý - ostatní")]
        public string? AccountReceivedDeliveryNoteOther_FK { get; set; }

        /// <summary>
        /// Účty pro skladové pohyby - nastavení pro prodejky.
        /// </summary>
        [Column("ProdejkVz")]
        [Description("Účty pro skladové pohyby - nastavení pro prodejky.")]
        public string? AccountSaleSlipsOption { get; set; }

        /// <summary>
        /// Účty pro skladové pohyby - nastavení pro dodací listy vydané.
        /// </summary>
        [Column("VDodLstVz")]
        [Description("Účty pro skladové pohyby - nastavení pro dodací listy vydané.")]
        public string? AccountIssuedDeliveryNotesOption { get; set; }

        /// <summary>
        /// Účty pro skladové pohyby - nastavení pro dodací listy přijaté.
        /// </summary>
        [Column("PDodLstVz")]
        [Description("Účty pro skladové pohyby - nastavení pro dodací listy přijaté.")]
        public string? AccountReceivedDeliveryNotesOption { get; set; }

        /// <summary>
        /// Účet pro skladový pohyb - manko - materiál
        /// </summary>
        [Column("UcMankoM")]
        [Description("Účet pro skladový pohyb - manko - materiál")]
        public string? AccountDeficiencyMaterial_FK { get; set; }

        /// <summary>
        /// Účet pro skladový pohyb - manko - zboží
        /// </summary>
        [Column("UcMankoZ")]
        [Description("Účet pro skladový pohyb - manko - zboží")]
        public string? AccountDeficiencyGoods_FK { get; set; }

        /// <summary>
        /// Účet pro skladový pohyb - manko - vlastní výroba
        /// </summary>
        [Column("UcMankoV")]
        [Description("Účet pro skladový pohyb - manko - vlastní výroba")]
        public string? AccountDeficiencyProduction_FK { get; set; }

        /// <summary>
        /// Účet pro skladový pohyb - manko - ostatní
        /// </summary>
        [Column("UcMankoO")]
        [Description("Účet pro skladový pohyb - manko - ostatní")]
        public string? AccountDeficiencyOther_FK { get; set; }

        /// <summary>
        /// Účet pro skladový pohyb - přebytek - materiál
        /// </summary>
        [Column("UcPrebM")]
        [Description("Účet pro skladový pohyb - přebytek - materiál")]
        public string? AccountSurplusMaterial_FK { get; set; }

        /// <summary>
        /// Účet pro skladový pohyb - přebytek - zboží
        /// </summary>
        [Column("UcPrebZ")]
        [Description("Účet pro skladový pohyb - přebytek - zboží")]
        public string? AccountSurplusGoods_FK { get; set; }

        /// <summary>
        /// Účet pro skladový pohyb - přebytek - vlastní výroba
        /// </summary>
        [Column("UcPrebV")]
        [Description("Účet pro skladový pohyb - přebytek - vlastní výroba")]
        public string? AccountSurplusProduction_FK { get; set; }

        /// <summary>
        /// Účet pro skladový pohyb - přebytek - ostatní
        /// </summary>
        [Column("UcPrebO")]
        [Description("Účet pro skladový pohyb - přebytek - ostatní")]
        public string? AccountSurplusOther_FK { get; set; }

        /// <summary>
        /// Typ skladu
        /// </summary>
        [Column("TypSkladu")]
        [Description("Typ skladu")]
        public bool WarehouseType { get; set; }

        /// <summary>
        /// S pomocí této proměnné je možné definovat ceníkový sklad (SkSezSkl.TypSkladu = 1) jako prodejní.
        /// </summary>
        [Column("ProdejCeni")]
        [Description("S pomocí této proměnné je možné definovat ceníkový sklad (SkSezSkl.TypSkladu = 1) jako prodejní.")]
        public bool IsSalesPriceList { get; set; }

        /// <summary>
        /// Datum začátku platnosti ceníkového skladu (SkSezSkl.TypSkladu = 1). Pokud není hodnota této proměnné nastavena, tak platnost ceníku začíná od minus nekonečna.
        /// </summary>
        [Column("PlatnoOd")]
        [Description("Datum začátku platnosti ceníkového skladu (SkSezSkl.TypSkladu = 1). Pokud není hodnota této proměnné nastavena, tak platnost ceníku začíná od minus nekonečna.")]
        public DateTime ValidFrom { get; set; }

        /// <summary>
        /// Datum konce platnosti ceníkového skladu (SkSezSkl.TypSkladu = 1). Pokud není hodnota této proměnné nastavena, tak platnost ceníku končí v plus nekonečnu.
        /// </summary>
        [Column("PlatnoDo")]
        [Description("Datum konce platnosti ceníkového skladu (SkSezSkl.TypSkladu = 1). Pokud není hodnota této proměnné nastavena, tak platnost ceníku končí v plus nekonečnu.")]
        public DateTime ValidTo { get; set; }

        /// <summary>
        /// Zkratka střediska (určeno pro vzory komponent ve výrobě)
        /// </summary>
        [Column("Stredisko")]
        [Description("Zkratka střediska (určeno pro vzory komponent ve výrobě)")]
        public string? Centre_FK { get; set; }
    }
}
