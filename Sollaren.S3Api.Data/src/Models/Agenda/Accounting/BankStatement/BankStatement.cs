using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;

namespace Sollaren.S3Api.Data.Models.Agenda.Accounting.BankStatement;

/// <summary>
/// Bankovní doklady
/// </summary>
[Table("BankKnih")]
[Description("Bankovní doklady")]
public class BankStatement
{
    /// <summary>
    /// ID dokladu (číslo řádku)
    /// </summary>
    [Column("Cislo")]
    [Description("ID dokladu (číslo řádku)")]
    public int Id { get; set; }
    /// <summary>
    /// Rok agendy
    /// </summary>
    [Column("Year")]
    [Description("Rok agendy")]
    public int Year { get; set; }
    /// <summary>
    /// Proměnná určuje, zda se jedná o stornovaný nebo stornující doklad nebo doklad bez vlivu storna
    /// Hodnoty:
    /// WithoutCancel: 0 .. doklad bez vlivu storna
    /// CanceledDocument: <0 .. stornovaný doklad (v proměnné je uložena záporná hodnota proměnné Cislo stornujícího dokladu)
    /// CancelingDocument: >0 .. stornující doklad (v proměnné je uložena kladná hodnota proměnné Cislo stornovaného dokladu)
    /// </summary>
    [Column("Storno")]
    [Description("Proměnná určuje, zda se jedná o stornovaný nebo stornující doklad nebo doklad bez vlivu stornaHodnoty:WithoutCancel: 0 .. doklad bez vlivu stornaCanceledDocument: <0 .. stornovaný doklad (v proměnné je uložena záporná hodnota proměnné Cislo stornujícího dokladu)CancelingDocument: >0 .. stornující doklad (v proměnné je uložena kladná hodnota proměnné Cislo stornovaného dokladu)")]
    public int Cancel { get; set; }
    /// <summary>
    /// Je výdej
    /// </summary>
    [Column("Vydej")]
    [Description("Výdej")]
    public bool IsExpense { get; set; }
    /// <summary>
    /// Uživatelské číslo dokladu
    /// </summary>
    [Column("Doklad")]
    [Description("Uživatelské číslo dokladu")]
    public string DocumentNumber { get; set; }
    /// <summary>
    /// Evidenční číslo pro Kontrolní hlášení DPH
    /// </summary>
    [Column("EvCisDokl")]
    [Description("Evidenční číslo pro Kontrolní hlášení DPH")]
    public string RegistrationNumber { get; set; }
    /// <summary>
    /// Číslo přijatého dokladu
    /// </summary>
    [Column("PrijatDokl")]
    [Description("Číslo přijatého dokladu")]
    public string ReceivedDocumentNumber { get; set; }
    /// <summary>
    /// Popis dokladu
    /// </summary>
    [Column("Popis")]
    [Description("Popis dokladu")]
    public string Description { get; set; }
    /// <summary>
    /// Datum účetního případu
    /// </summary>
    [Column("DatUcPr")]
    [Description("Datum účetního případu")]
    public DateTime DateOfAccountingEvent { get; set; }
    /// <summary>
    /// Datum vystavení
    /// </summary>
    [Column("DatVyst")]
    [Description("Datum vystavení")]
    public DateTime DateOfIssue { get; set; }
    /// <summary>
    /// Datum platby
    /// </summary>
    [Column("DatPlat")]
    [Description("Datum platby")]
    public DateTime DateOfPayment { get; set; }
    /// <summary>
    /// Datum plnění DPH
    /// </summary>
    [Column("DatPln")]
    [Description("Datum plnění DPH")]
    public DateTime DateOfTaxing { get; set; }
    /// <summary>
    /// Datum uplatnění DPH
    /// </summary>
    [Column("DatUplDPH")]
    [Description("Datum uplatnění DPH")]
    public DateTime DateOfVatApplication { get; set; }
    /// <summary>
    /// Číslo bankovního výpisu
    /// </summary>
    [Column("Vypis")]
    [Description("Číslo bankovního výpisu")]
    public int BankStatementNumber { get; set; }
    /// <summary>
    /// Identifikační číslo položky při importu bankovního výpisu
    /// </summary>
    [Column("IDPolozky")]
    [Description("Identifikační číslo položky při importu bankovního výpisu")]
    public string BankStatementId { get; set; }
    /// <summary>
    /// Variabilní symbol
    /// </summary>
    [Column("VarSym")]
    [Description("Variabilní symbol")]
    public string VariableSymbol { get; set; }
    /// <summary>
    /// Párovací symbol
    /// </summary>
    [Column("ParSym")]
    [Description("Párovací symbol")]
    public string PairingSymbol { get; set; }
    /// <summary>
    /// Konstantní symbol
    /// </summary>
    [Column("KonSym")]
    [Description("Konstantní symbol")]
    public string ConstantSymbol { get; set; }
    /// <summary>
    /// Specifický symbol
    /// </summary>
    [Column("SpecSym")]
    [Description("Specifický symbol")]
    public string SpecificSymbol { get; set; }
    /// <summary>
    /// Adresa — název. Pokud má doklad vazbu na adresu (BankKnih.AdCislo>0), tak se doplní název z obchodního
    /// jména vazební adresy (proměnná AdresarF.ObchNazev). Při editaci je možné vložit i delší řetězec než je maximální
    /// délka této proměnné (50 znaků). Zbytek řetězce (nad 50 znaků) je uložen ve formě poznámky v souboru BankKnih.mdt.
    /// Délka názvu je tedy ve skutečnosti omezena možností memo položky BF-báze. Uložení dlouhého názvu adresy je řešeno
    /// výhradně na aplikační úrovni.
    /// </summary>
    [Column("AdNazev")]
    [Description("Adresa - název. Pokud má doklad vazbu na adresu (BankKnih.AdCislo>0), tak se doplní název z obchodního jména vazební adresy (proměnná AdresarF.ObchNazev). Při editaci je možné vložit i delší řetězec než je maximální délka této proměnné (50 znaků). Zbytek řetězce (nad 50 znaků) je uložen ve formě poznámky v souboru BankKnih.mdt. Délka názvu je tedy ve skutečnosti omezena možností memo položky BF-báze. Uložení dlouhého názvu adresy je řešeno výhradně na aplikační úrovni.")]
    public string Name { get; set; }
    /// <summary>
    /// Adresa — ulice
    /// </summary>
    [Column("AdUlice")]
    [Description("Adresa - ulice")]
    public string Street { get; set; }
    /// <summary>
    /// Adresa — město (obec)
    /// </summary>
    [Column("AdMesto")]
    [Description("Adresa - město (obec)")]
    public string Municipality { get; set; }
    /// <summary>
    /// Adresa — psč
    /// </summary>
    [Column("AdPSC")]
    [Description("Adresa - psč")]
    public string PostalCode { get; set; }
    /// <summary>
    /// Adresa — stát
    /// </summary>
    [Column("AdStat")]
    [Description("Adresa - stát")]
    public string Country { get; set; }
    /// <summary>
    /// Adresa — IČ
    /// </summary>
    [Column("AdICO")]
    [Description("Adresa - IČ")]
    public string IdentificationNumber { get; set; }
    /// <summary>
    /// Adresa — DIČ / IČ DPH
    /// </summary>
    [Column("AdDIC")]
    [Description("Adresa - DIČ / IČ DPH")]
    public string VatIdentificationNumber { get; set; }
    /// <summary>
    /// Adresa — DIČ v SK verzi
    /// </summary>
    [Column("AdDICSK")]
    [Description("Adresa - DIČ v SK verzi")]
    public string VatIdentificationNumberSk { get; set; }
    /// <summary>
    /// Bankovní účet
    /// </summary>
    [Column("Ucet")]
    [Description("Bankovní účet")]
    public string BankAccount_Fk { get; set; }
    /// <summary>
    /// Předkontace
    /// </summary>
    [Column("PrKont")]
    [Description("Předkontace")]
    public string AccountAssignment_Fk { get; set; }
    /// <summary>
    /// Členění DPH
    /// </summary>
    [Column("Cleneni")]
    [Description("Členění DPH")]
    public string VatClassification_Fk { get; set; }
    /// <summary>
    /// Středisko
    /// </summary>
    [Column("Stred")]
    [Description("Středisko")]
    public string Centre_Fk { get; set; }
    /// <summary>
    /// Zakázka
    /// </summary>
    [Column("Zakazka")]
    [Description("Zakázka")]
    public string JobOrder_Fk { get; set; }
    /// <summary>
    /// Činnost
    /// </summary>
    [Column("Cinnost")]
    [Description("Činnost")]
    public string Operation_Fk { get; set; }
    /// <summary>
    /// Procento snížené sazby DPH na cenovém panelu dokladu
    /// </summary>
    [Column("SSazba")]
    [Description("Procento snížené sazby DPH na cenovém panelu dokladu")]
    public decimal VatRate_1 { get; set; }
    /// <summary>
    /// Procento základní sazby DPH na cenovém panelu dokladu
    /// </summary>
    [Column("ZSazba")]
    [Description("Procento základní sazby DPH na cenovém panelu dokladu")]
    public decimal VatRate_2 { get; set; }
    /// <summary>
    /// Procentní sazba DPH na cenovém panelu dokladu u povahy nastavené v proměnné PovahDPH_3
    /// </summary>
    [Column("SazbaDPH_3")]
    [Description("Procentní sazba DPH na cenovém panelu dokladu u povahy nastavené v proměnné PovahDPH_3")]
    public decimal VatRate_3 { get; set; }
    /// <summary>
    /// Procentní sazba DPH na cenovém panelu dokladu u povahy nastavené v proměnné PovahDPH_4
    /// </summary>
    [Column("SazbaDPH_4")]
    [Description("Procentní sazba DPH na cenovém panelu dokladu u povahy nastavené v proměnné PovahDPH_4")]
    public decimal VatRate_4 { get; set; }
    /// <summary>
    /// Procentní sazba DPH na cenovém panelu dokladu u povahy nastavené v proměnné PovahDPH_5
    /// </summary>
    [Column("SazbaDPH_5")]
    [Description("Procentní sazba DPH na cenovém panelu dokladu u povahy nastavené v proměnné PovahDPH_5")]
    public decimal VatRate_5 { get; set; }
    /// <summary>
    /// Procentní sazba DPH na cenovém panelu dokladu u povahy nastavené v proměnné PovahDPH_6
    /// </summary>
    [Column("SazbaDPH_6")]
    [Description("Procentní sazba DPH na cenovém panelu dokladu u povahy nastavené v proměnné PovahDPH_6")]
    public decimal VatRate_6 { get; set; }
    /// <summary>
    /// Celková cena bez DPH za doklad v domácí měně u nulové sazby DPH
    /// </summary>
    [Column("Zakl0")]
    [Description("Celková cena bez DPH za doklad v domácí měně u nulové sazby DPH")]
    public decimal TotalWithoutVat_0 { get; set; }
    /// <summary>
    /// Celková cena bez DPH za doklad v domácí měně u snížené sazby DPH (standardní snížené povahy)
    /// </summary>
    [Column("ZaklSS")]
    [Description("Celková cena bez DPH za doklad v domácí měně u snížené sazby DPH (standardní snížené povahy)")]
    public decimal TotalWithoutVat_1 { get; set; }
    /// <summary>
    /// Celková cena bez DPH za doklad v domácí měně u základní sazby DPH (standardní základní povahy)
    /// </summary>
    [Column("ZaklZS")]
    [Description("Celková cena bez DPH za doklad v domácí měně u základní sazby DPH (standardní základní povahy)")]
    public decimal TotalWithoutVat_2 { get; set; }
    /// <summary>
    /// Celková cena bez DPH za doklad v domácí měně u povahy nastavené v proměnné PovahDPH_3
    /// </summary>
    [Column("Zaklad_3")]
    [Description("Celková cena bez DPH za doklad v domácí měně u povahy nastavené v proměnné PovahDPH_3")]
    public decimal TotalWithoutVat_3 { get; set; }
    /// <summary>
    /// Celková cena bez DPH za doklad v domácí měně u povahy nastavené v proměnné PovahDPH_4
    /// </summary>
    [Column("Zaklad_4")]
    [Description("Celková cena bez DPH za doklad v domácí měně u povahy nastavené v proměnné PovahDPH_4")]
    public decimal TotalWithoutVat_4 { get; set; }
    /// <summary>
    /// Celková cena bez DPH za doklad v domácí měně u povahy nastavené v proměnné PovahDPH_5
    /// </summary>
    [Column("Zaklad_5")]
    [Description("Celková cena bez DPH za doklad v domácí měně u povahy nastavené v proměnné PovahDPH_5")]
    public decimal TotalWithoutVat_5 { get; set; }
    /// <summary>
    /// Celková cena bez DPH za doklad v domácí měně u povahy nastavené v proměnné PovahDPH_6
    /// </summary>
    [Column("Zaklad_6")]
    [Description("Celková cena bez DPH za doklad v domácí měně u povahy nastavené v proměnné PovahDPH_6")]
    public decimal TotalWithoutVat_6 { get; set; }
    /// <summary>
    /// Částka DPH za doklad v domácí měně u snížené sazby DPH (standardní snížené povahy)
    /// </summary>
    [Column("DPHSS")]
    [Description("Částka DPH za doklad v domácí měně u snížené sazby DPH (standardní snížené povahy)")]
    public decimal TotalVat_1 { get; set; }
    /// <summary>
    /// Částka DPH za doklad v domácí měně u základní sazby DPH (standardní základní povahy)
    /// </summary>
    [Column("DPHZS")]
    [Description("Částka DPH za doklad v domácí měně u základní sazby DPH (standardní základní povahy)")]
    public decimal TotalVat_2 { get; set; }
    /// <summary>
    /// Částka DPH za doklad v domácí měně u povahy nastavené v proměnné PovahDPH_3
    /// </summary>
    [Column("DPH_3")]
    [Description("Částka DPH za doklad v domácí měně u povahy nastavené v proměnné PovahDPH_3")]
    public decimal TotalVat_3 { get; set; }
    /// <summary>
    /// Částka DPH za doklad v domácí měně u povahy nastavené v proměnné PovahDPH_4
    /// </summary>
    [Column("DPH_4")]
    [Description("Částka DPH za doklad v domácí měně u povahy nastavené v proměnné PovahDPH_4")]
    public decimal TotalVat_4 { get; set; }
    /// <summary>
    /// Částka DPH za doklad v domácí měně u povahy nastavené v proměnné PovahDPH_5
    /// </summary>
    [Column("DPH_5")]
    [Description("Částka DPH za doklad v domácí měně u povahy nastavené v proměnné PovahDPH_5")]
    public decimal TotalVat_5 { get; set; }
    /// <summary>
    /// Částka DPH za doklad v domácí měně u povahy nastavené v proměnné PovahDPH_6
    /// </summary>
    [Column("DPH_6")]
    [Description("Částka DPH za doklad v domácí měně u povahy nastavené v proměnné PovahDPH_6")]
    public decimal TotalVat_6 { get; set; }
    /// <summary>
    /// Celkem v domácí měně
    /// </summary>
    [Column("Celkem")]
    [Description("Celkem v domácí měně")]
    public decimal TotalWithVatHc { get; set; }
    /// <summary>
    /// Poznámka
    /// </summary>
    [Column("Pozn")]
    [Description("Poznámka")]
    public string Note { get; set; }
    /// <summary>
    /// Smazaný doklad
    /// </summary>
    [Column("Del")]
    [Description("Smazaný doklad")]
    public bool IsDeleted { get; set; }
    /// <summary>
    /// Označení číselné řady dokladu
    /// </summary>
    [Column("DRada")]
    [Description("Označení číselné řady dokladu")]
    public string NumericalSerie_Fk { get; set; }
    /// <summary>
    /// Číslo (pořadí) v číselné řadě
    /// </summary>
    [Column("DCislo")]
    [Description("Číslo (pořadí) v číselné řadě")]
    public int NumericalSerieSequence { get; set; }
    /// <summary>
    /// ID adresy
    /// </summary>
    [Column("AdCislo")]
    [Description("ID adresy")]
    public int Company_Fk { get; set; }
    /// <summary>
    /// Systémové datum poslední změny
    /// </summary>
    [Column("DatPor")]
    [Description("Systémové datum poslední změny")]
    public DateTime LastChangeDate { get; set; }
    /// <summary>
    /// Systémový čas poslední změny
    /// </summary>
    [Column("TimPor")]
    [Description("Systémový čas poslední změny")]
    public TimeSpan LastChangeTime { get; set; }
    /// <summary>
    /// Jméno uživatele, který doklad vystavil
    /// </summary>
    [Column("Vyst")]
    [Description("Jméno uživatele, který doklad vystavil")]
    public string IssuedUser { get; set; }
    /// <summary>
    /// Měna dokladu
    /// </summary>
    [Column("Mena")]
    [Description("Měna dokladu")]
    public string Currency_Fk { get; set; }
    /// <summary>
    /// Množství měny pro kurz
    /// </summary>
    [Column("PocetJedn")]
    [Description("Množství měny pro kurz")]
    public int ExchangeRateAmount { get; set; }
    /// <summary>
    /// Kurz měny
    /// </summary>
    [Column("Kurs")]
    [Description("Kurz měny")]
    public decimal ExchangeRate { get; set; }
    /// <summary>
    /// Celková cena včetně DPH za doklad v měně dokladu
    /// </summary>
    [Column("ValutyKUhr")]
    [Description("Celková cena včetně DPH za doklad v měně dokladu")]
    public decimal TotalWithVat { get; set; }
    /// <summary>
    /// Celková cena bez DPH za doklad v cizí měně u nulové sazby DPH
    /// </summary>
    [Column("ValutyZak0")]
    [Description("Celková cena bez DPH za doklad v cizí měně u nulové sazby DPH")]
    public decimal TotalWithoutVatHc_0 { get; set; }
    /// <summary>
    /// Celková cena bez DPH za doklad v cizí měně u snížené sazby DPH (standardní snížené povahy)
    /// </summary>
    [Column("ValutyZak1")]
    [Description("Celková cena bez DPH za doklad v cizí měně u snížené sazby DPH (standardní snížené povahy)")]
    public decimal TotalWithoutVatHc_1 { get; set; }
    /// <summary>
    /// Celková cena bez DPH za doklad v cizí měně u základní sazby DPH (standardní základní povahy)
    /// </summary>
    [Column("ValutyZak2")]
    [Description("Celková cena bez DPH za doklad v cizí měně u základní sazby DPH (standardní základní povahy)")]
    public decimal TotalWithoutVatHc_2 { get; set; }
    /// <summary>
    /// Celková cena bez DPH za doklad v cizí měně u povahy nastavené v proměnné PovahDPH_3
    /// </summary>
    [Column("ValutyZak3")]
    [Description("Celková cena bez DPH za doklad v cizí měně u povahy nastavené v proměnné PovahDPH_3")]
    public decimal TotalWithoutVatHc_3 { get; set; }
    /// <summary>
    /// Celková cena bez DPH za doklad v cizí měně u povahy nastavené v proměnné PovahDPH_4
    /// </summary>
    [Column("ValutyZak4")]
    [Description("Celková cena bez DPH za doklad v cizí měně u povahy nastavené v proměnné PovahDPH_4")]
    public decimal TotalWithoutVatHc_4 { get; set; }
    /// <summary>
    /// Celková cena bez DPH za doklad v cizí měně u povahy nastavené v proměnné PovahDPH_5
    /// </summary>
    [Column("ValutyZak5")]
    [Description("Celková cena bez DPH za doklad v cizí měně u povahy nastavené v proměnné PovahDPH_5")]
    public decimal TotalWithoutVatHc_5 { get; set; }
    /// <summary>
    /// Celková cena bez DPH za doklad v cizí měně u povahy nastavené v proměnné PovahDPH_6
    /// </summary>
    [Column("ValutyZak6")]
    [Description("Celková cena bez DPH za doklad v cizí měně u povahy nastavené v proměnné PovahDPH_6")]
    public decimal TotalWithoutVatHc_6 { get; set; }
    /// <summary>
    /// Částka DPH za doklad v cizí měně u snížené sazby DPH (standardní snížené povahy)
    /// </summary>
    [Column("ValutyDPH1")]
    [Description("Částka DPH za doklad v cizí měně u snížené sazby DPH (standardní snížené povahy)")]
    public decimal TotalVatHc_1 { get; set; }
    /// <summary>
    /// Částka DPH za doklad v cizí měně u základní sazby DPH (standardní základní povahy)
    /// </summary>
    [Column("ValutyDPH2")]
    [Description("Částka DPH za doklad v cizí měně u základní sazby DPH (standardní základní povahy)")]
    public decimal TotalVatHc_2 { get; set; }
    /// <summary>
    /// Částka DPH za doklad v cizí měně u povahy nastavené v proměnné PovahDPH_3
    /// </summary>
    [Column("ValutyDPH3")]
    [Description("Částka DPH za doklad v cizí měně u povahy nastavené v proměnné PovahDPH_3")]
    public decimal TotalVatHc_3 { get; set; }
    /// <summary>
    /// Částka DPH za doklad v cizí měně u povahy nastavené v proměnné PovahDPH_4
    /// </summary>
    [Column("ValutyDPH4")]
    [Description("Částka DPH za doklad v cizí měně u povahy nastavené v proměnné PovahDPH_4")]
    public decimal TotalVatHc_4 { get; set; }
    /// <summary>
    /// Částka DPH za doklad v cizí měně u povahy nastavené v proměnné PovahDPH_5
    /// </summary>
    [Column("ValutyDPH5")]
    [Description("Částka DPH za doklad v cizí měně u povahy nastavené v proměnné PovahDPH_5")]
    public decimal TotalVatHc_5 { get; set; }
    /// <summary>
    /// Částka DPH za doklad v cizí měně u povahy nastavené v proměnné PovahDPH_6
    /// </summary>
    [Column("ValutyDPH6")]
    [Description("Částka DPH za doklad v cizí měně u povahy nastavené v proměnné PovahDPH_6")]
    public decimal TotalVatHc_6 { get; set; }
    /// <summary>
    /// Korekce cen
    /// </summary>
    [Column("KorekceCen")]
    [Description("Korekce cen")]
    public bool IsPriceCorrection { get; set; }
    /// <summary>
    /// Účel DPH (pouze SK verze)
    /// </summary>
    [Column("UcelZdPl")]
    [Description("Účel DPH (pouze SK verze)")]
    public string VatPurpose_Fk { get; set; }
    /// <summary>
    /// Typ dokladu
    /// </summary>
    [Column("TypDokl")]
    [Description("Typ dokladu")]
    public string DocumentType { get; set; }
    /// <summary>
    /// Uzamčení dokladu
    /// </summary>
    [Column("Uzamceni")]
    [Description("Uzamčení dokladu")]
    public bool IsLock { get; set; }
    /// <summary>
    /// Adresa — bankovní účet
    /// </summary>
    [Column("AdUcet")]
    [Description("Adresa - bankovní účet")]
    public string AccountNumber { get; set; }
    /// <summary>
    /// Adresa — kód banky
    /// </summary>
    [Column("AdKod")]
    [Description("Adresa - kód banky")]
    public string BankCode { get; set; }
    /// <summary>
    /// Kód státu MOSS. Stát MOSS společně s rozhodným datem dokladu určuje sazby DPH použité na dokladu
    /// (viz databáze UcDPHObd.dat).
    /// </summary>
    [Column("StatMOSS")]
    [Description("Kód státu MOSS. Stát MOSS společně s rozhodným datem dokladu určuje sazby DPH použité na dokladu (viz databáze UcDPHObd.dat).")]
    public string OssCountry_Fk { get; set; }
    /// <summary>
    /// Proměnná určuje, zda se jedná o nezaúčtovaný doklad, který se standardně účtuje.
    /// </summary>
    [Column("Neuctovat")]
    [Description("Proměnná určuje, zda se jedná o nezaúčtovaný doklad, který se standardně účtuje.")]
    public bool IsNotAccounting { get; set; }
    /// <summary>
    /// Fiskální doklad
    /// </summary>
    [Column("Fiskal")]
    public bool IsFiscal { get; set; }
    /// <summary>
    /// Fiskální doklad odeslán
    /// </summary>
    [Column("FisOdoslat")]
    public bool IsFiscalSent { get; set; }
    /// <summary>
    /// Proměnná určuje, zda se jedná o stav přenesené daňové povinnosti (reverse charge):
    /// Hodnoty:
    /// No = 0 .. doklad RCST neobsahuje
    /// Yes = 1 .. doklad RCST obsahuje
    /// </summary>
    [Column("RevCH")]
    public int StateReverseCharge { get; set; }
    /// <summary>
    /// Proměnná určuje, zda je doklad uhrazen závazkem nebo se jedná o interní doklad generovaný při zauctování mezd
    /// </summary>
    [Column("MZDokl")]
    [Description("Doklad hradí závazek nebo interní doklad vygenerovaný při zaúčtování mezd")]
    public bool IsPaymentPayroll { get; set; }
    /// <summary>
    /// GUID
    /// </summary>
    [Column("GUID")]
    public string Guid { get; set; }
}
