using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;

namespace Sollaren.S3Api.Data.Models.Agenda.Invoicing;

/// <summary>
/// Faktury přijaté
/// </summary>
[Table("PFaktury")]
[Description("Faktury přijaté")]
public class ReceivedInvoice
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
    /// Uživatelské číslo dokladu
    /// </summary>
    [Column("Doklad")]
    [Description("Uživatelské číslo dokladu")]
    public string DocumentNumber { get; set; } = null!;

    /// <summary>
    /// GUID dokladu
    /// </summary>
    [Column("GUID")]
    [Description("GUID dokladu")]
    public string Guid { get; set; } = null!;

    /// <summary>
    /// Proměnná určuje, zda se jedná o stornovaný nebo stornující doklad nebo doklad bez vlivu storna
    /// </summary>
    [Column("Storno")]
    [Description("Proměnná určuje, zda se jedná o stornovaný nebo stornující doklad nebo doklad bez vlivu storna")]
    public int Cancel { get; set; }

    /// <summary>
    /// Označení číselné řady dokladu
    /// </summary>
    [Column("Rada")]
    [Description("Označení číselné řady dokladu")]
    public string? NumericalSerie_FK { get; set; }

    /// <summary>
    /// Číslo (pořadí) v číselné řadě
    /// </summary>
    [Column("CisRada")]
    [Description("Číslo (pořadí) v číselné řadě")]
    public int NumericalSerieSequence { get; set; }

    /// <summary>
    /// Uživatelské číslo finálního hradicího dokladu (pokladní, bankovní nebo interní doklad)
    /// </summary>
    [Column("UDoklad")]
    [Description("Uživatelské číslo finálního hradicího dokladu (pokladní, bankovní nebo interní doklad)")]
    public string? PaymentDocumentNumber { get; set; }

    /// <summary>
    /// Popis dokladu
    /// </summary>
    [Column("Popis")]
    [Description("Popis dokladu")]
    public string? Description { get; set; }

    /// <summary>
    /// ID adresy dodavatele a jeho fakturační adresy
    /// </summary>
    [Column("Dodavatel")]
    [Description("ID adresy dodavatele a jeho fakturační adresy")]
    public int Company_FK { get; set; }

    /// <summary>
    /// Fakturační adresa dodavatele - název.
    /// </summary>
    [Column("D_Nazev")]
    [Description(@"Fakturační adresa dodavatele - název. Pokud má faktura vazbu na adresu dodavatele (PFaktury.Dodavatel>0), tak se doplní název z vazební fakturační adresy (proměnná AdresarF.FaktNazev). Při editaci je možné vložit i delší řetězec než je maximální délka této proměnné (50 znaků). Zbytek řetězce (nad 50 znaků) je uložen ve formě poznámky v souboru PFaktury.mdt. Délka názvu je tedy ve skutečnosti omezena možností memo položky BF-báze. Uložení dlouhého názvu adresy je řešeno výhradně na aplikační úrovni.")]
    public string? Name { get; set; }

    /// <summary>
    /// Fakturační adresa dodavatele - ulice
    /// </summary>
    [Column("D_Ulice")]
    [Description("Fakturační adresa dodavatele - ulice")]
    public string? Street { get; set; }

    /// <summary>
    /// Fakturační adresa dodavatele - obec (město)
    /// </summary>
    [Column("D_Mesto")]
    [Description("Fakturační adresa dodavatele - obec (město)")]
    public string? Municipality { get; set; }

    /// <summary>
    /// Fakturační adresa dodavatele - psč
    /// </summary>
    [Column("D_Psc")]
    [Description("Fakturační adresa dodavatele - psč")]
    public string? PostalCode { get; set; }

    /// <summary>
    /// Fakturační adresa dodavatele - stát
    /// </summary>
    [Column("D_Stat")]
    [Description("Fakturační adresa dodavatele - stát")]
    public string? Country { get; set; }

    /// <summary>
    /// Dodavatel - IČ
    /// </summary>
    [Column("D_ICO")]
    [Description("Dodavatel - IČ")]
    public string? IdentificationNumber { get; set; }

    /// <summary>
    /// Dodavatel - DIČ / IČ DPH
    /// </summary>
    [Column("D_DIC")]
    [Description("Dodavatel - DIČ / IČ DPH")]
    public string? VatIdentificationNumber { get; set; }

    /// <summary>
    /// Dodavatel - DIČ v SK verzi
    /// </summary>
    [Column("D_DICSK")]
    [Description("Dodavatel - DIČ v SK verzi")]
    public string? VatIdentificationNumberSk { get; set; }

    /// <summary>
    /// Dodavatel - kontaktní osoba
    /// </summary>
    [Column("D_Jmeno")]
    [Description("Dodavatel - kontaktní osoba")]
    public string? ContactPersonName { get; set; }

    /// <summary>
    /// Dodavatel - název.
    /// </summary>
    [Column("D_NazevOb")]
    [Description(@"Dodavatel - název. Pokud má faktura vazbu na adresu dodavatele (PFaktury.Dodavatel >0), tak se doplní název z obchodního jména vazební adresy (proměnná AdresarF.ObchNazev). Při editaci je možné vložit i delší řetězec než je maximální délka této proměnné (50 znaků). Zbytek řetězce (nad 50 znaků) je uložen ve formě poznámky v souboru PFaktury.mdt. Délka názvu je tedy ve skutečnosti omezena možností memo položky BF-báze. Uložení dlouhého názvu adresy je řešeno výhradně na aplikační úrovni.")]
    public string? Name_Ob { get; set; }

    /// <summary>
    /// Dodavatel - ulice
    /// </summary>
    [Column("D_UliceOb")]
    [Description("Dodavatel - ulice")]
    public string? Street_Ob { get; set; }

    /// <summary>
    /// Dodavatel - obec (město)
    /// </summary>
    [Column("D_MestoOb")]
    [Description("Dodavatel - obec (město)")]
    public string? Municipality_Ob { get; set; }

    /// <summary>
    /// Dodavatel - psč
    /// </summary>
    [Column("D_PscOb")]
    [Description("Dodavatel - psč")]
    public string? PostalCode_Ob { get; set; }

    /// <summary>
    /// Dodavatel - stát
    /// </summary>
    [Column("D_StatOb")]
    [Description("Dodavatel - stát")]
    public string? Country_Ob { get; set; }

    /// <summary>
    /// ID kontaktní osoby (společné pro fakturační adresu a adresu dodavatele) - viz proměnná AdresarL.CisloZazn
    /// </summary>
    [Column("KontOsoba")]
    [Description("ID kontaktní osoby (společné pro fakturační adresu a adresu dodavatele) - viz proměnná AdresarL.CisloZazn")]
    public int ContactPerson_FK { get; set; }

    /// <summary>
    /// Datum vystavení
    /// </summary>
    [Column("Vystaveno")]
    [Description("Datum vystavení")]
    public DateTime DateOfIssue { get; set; }

    /// <summary>
    /// Datum účetního případu
    /// </summary>
    [Column("DatUcPr")]
    [Description("Datum účetního případu")]
    public DateTime DateOfAccountingEvent { get; set; }

    /// <summary>
    /// Datum plnění DPH
    /// </summary>
    [Column("PlnenoDPH")]
    [Description("Datum plnění DPH")]
    public DateTime DateOfTaxing { get; set; }

    /// <summary>
    /// Datum splatnosti
    /// </summary>
    [Column("Splatno")]
    [Description("Datum splatnosti")]
    public DateTime DateOfMaturity { get; set; }

    /// <summary>
    /// Datum uhrazení
    /// </summary>
    [Column("Uhrazeno")]
    [Description("Datum uhrazení")]
    public DateTime DateOfPayment { get; set; }

    /// <summary>
    /// Datum uplatnění DPH
    /// </summary>
    [Column("Doruceno")]
    [Description("Datum uplatnění DPH")]
    public DateTime DateOfVatApplication { get; set; }

    /// <summary>
    /// Konstantní symbol
    /// </summary>
    [Column("KonstSym")]
    [Description("Konstantní symbol")]
    public string ConstantSymbol_FK { get; set; } = null!;

    /// <summary>
    /// Členění DPH
    /// </summary>
    [Column("KodDPH")]
    [Description("Členění DPH")]
    public string? VatClassification_FK { get; set; }

    /// <summary>
    /// Variabilní symbol
    /// </summary>
    [Column("VarSymbol")]
    [Description("Variabilní symbol")]
    public string? VariableSymbol { get; set; }

    /// <summary>
    /// Specifický symbol
    /// </summary>
    [Column("SpecSymbol")]
    [Description("Specifický symbol")]
    public string? SpecificSymbol { get; set; }

    /// <summary>
    /// Číslo přijatého dokladu
    /// </summary>
    [Column("PrijatDokl")]
    [Description("Číslo přijatého dokladu")]
    public string? ReceivedDocumentNumber { get; set; }

    /// <summary>
    /// Párovací symbol
    /// </summary>
    [Column("ParSymbol")]
    [Description("Párovací symbol")]
    public string? PairingSymbol { get; set; }

    /// <summary>
    /// Zakázka
    /// </summary>
    [Column("Zakazka")]
    [Description("Zakázka")]
    public string? JobOrder_FK { get; set; }

    /// <summary>
    /// Bankovní účet / pokladna (Hradit z)
    /// </summary>
    [Column("Ucet")]
    [Description("Bankovní účet / pokladna (Hradit z)")]
    public string? PayFrom_FK { get; set; }

    /// <summary>
    /// Druh faktury
    /// </summary>
    [Column("Druh")]
    [Description("Druh faktury")]
    public string? InvoiceType { get; set; }

    /// <summary>
    /// Ano = doklad je dobropisem
    /// </summary>
    [Column("Dobropis")]
    [Description("Ano = doklad je dobropisem")]
    public bool IsCreditNote { get; set; }

    /// <summary>
    /// Datum zdanitelného plnění DPH dobropisovaného dokladu. Pokud je datum vyplněno, tak se na cenovém panelu dokladu nastaví povahy z období DPH, do kterého toto datum časově spadá.
    /// </summary>
    [Column("DobrDUZP")]
    [Description("Datum zdanitelného plnění DPH dobropisovaného dokladu. Pokud je datum vyplněno, tak se na cenovém panelu dokladu nastaví povahy z období DPH, do kterého toto datum časově spadá.")]
    public DateTime DateOfCreditNote { get; set; }

    /// <summary>
    /// Způsob úhrady
    /// </summary>
    [Column("Uhrada")]
    [Description("Způsob úhrady")]
    public string? PaymentMethod { get; set; }

    /// <summary>
    /// Předkontace
    /// </summary>
    [Column("PredKontac")]
    [Description("Předkontace")]
    public string? AccountAssignment_FK { get; set; }

    /// <summary>
    /// Činnost
    /// </summary>
    [Column("Cinnost")]
    [Description("Činnost")]
    public string? Operation_FK { get; set; }

    /// <summary>
    /// ID bankovního spojení dodavatele
    /// </summary>
    [Column("DodBanSpoj")]
    [Description("ID bankovního spojení dodavatele")]
    public int BankAccount_FK { get; set; }

    /// <summary>
    /// Uživatelský (čárový) kód
    /// </summary>
    [Column("BarCode")]
    [Description("Uživatelský (čárový) kód")]
    public string? BarCode { get; set; }

    /// <summary>
    /// Procento snížené sazby DPH na cenovém panelu dokladu
    /// </summary>
    [Column("SazbaDPH1")]
    [Description("Procento snížené sazby DPH na cenovém panelu dokladu")]
    public decimal VatRate_1 { get; set; }

    /// <summary>
    /// Procento základní sazby DPH na cenovém panelu dokladu
    /// </summary>
    [Column("SazbaDPH2")]
    [Description("Procento základní sazby DPH na cenovém panelu dokladu")]
    public decimal VatRate_2 { get; set; }

    /// <summary>
    /// Procentní sazba DPH na cenovém panelu dokladu u povahy nastavené v proměnné PovahDPH_3
    /// </summary>
    [Column("SazbaDPH3")]
    [Description("Procentní sazba DPH na cenovém panelu dokladu u povahy nastavené v proměnné PovahDPH_3")]
    public decimal VatRate_3 { get; set; }

    /// <summary>
    /// Procentní sazba DPH na cenovém panelu dokladu u povahy nastavené v proměnné PovahDPH_4
    /// </summary>
    [Column("SazbaDPH4")]
    [Description("Procentní sazba DPH na cenovém panelu dokladu u povahy nastavené v proměnné PovahDPH_4")]
    public decimal VatRate_4 { get; set; }

    /// <summary>
    /// Procentní sazba DPH na cenovém panelu dokladu u povahy nastavené v proměnné PovahDPH_5
    /// </summary>
    [Column("SazbaDPH5")]
    [Description("Procentní sazba DPH na cenovém panelu dokladu u povahy nastavené v proměnné PovahDPH_5")]
    public decimal VatRate_5 { get; set; }

    /// <summary>
    /// Procentní sazba DPH na cenovém panelu dokladu u povahy nastavené v proměnné PovahDPH_6
    /// </summary>
    [Column("SazbaDPH6")]
    [Description("Procentní sazba DPH na cenovém panelu dokladu u povahy nastavené v proměnné PovahDPH_6")]
    public decimal VatRate_6 { get; set; }

    /// <summary>
    /// Celkem k úhradě v domácí měně
    /// </summary>
    [Column("KUhradeSDP")]
    [Description("Celkem k úhradě v domácí měně")]
    public decimal AmountToPayHc { get; set; }

    /// <summary>
    /// Zbývající částka k úhradě v domácí měně
    /// </summary>
    [Column("Proplatit")]
    [Description("Zbývající částka k úhradě v domácí měně")]
    public decimal RemainingAmountToPayHc { get; set; }

    /// <summary>
    /// Vyúčtováno
    /// </summary>
    [Column("Vyuctovano")]
    [Description("Vyúčtováno")]
    public bool IsBilled { get; set; }

    /// <summary>
    /// Sleva za doklad v %
    /// </summary>
    [Column("SlevaPol")]
    [Description("Sleva za doklad v %")]
    public decimal PercentageDiscount { get; set; }

    /// <summary>
    /// Celková cena bez DPH za doklad v domácí měně u nulové sazby DPH
    /// </summary>
    [Column("Zaklad_0")]
    [Description("Celková cena bez DPH za doklad v domácí měně u nulové sazby DPH")]
    public decimal TotalWithoutVat_0 { get; set; }

    /// <summary>
    /// Celková cena bez DPH za doklad v domácí měně u snížené sazby DPH (standardní snížené povahy)
    /// </summary>
    [Column("Zaklad_1")]
    [Description("Celková cena bez DPH za doklad v domácí měně u snížené sazby DPH (standardní snížené povahy)")]
    public decimal TotalWithoutVat_1 { get; set; }

    /// <summary>
    /// Celková cena bez DPH za doklad v domácí měně u základní sazby DPH (standardní základní povahy)
    /// </summary>
    [Column("Zaklad_2")]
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
    [Column("DPH_1")]
    [Description("Částka DPH za doklad v domácí měně u snížené sazby DPH (standardní snížené povahy)")]
    public decimal TotalVat_1 { get; set; }

    /// <summary>
    /// Částka DPH za doklad v domácí měně u základní sazby DPH (standardní základní povahy)
    /// </summary>
    [Column("DPH_2")]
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
    /// Celková cena včetně DPH v domácí měně
    /// </summary>
    [Column("CelkemSDPH")]
    [Description("Celková cena včetně DPH v domácí měně")]
    public decimal TotalWithVatHc { get; set; }

    /// <summary>
    /// Korekce cen
    /// </summary>
    [Column("KorekceCen")]
    [Description("Korekce cen")]
    public bool IsPriceCorrection { get; set; }

    /// <summary>
    /// Typ dokladu
    /// </summary>
    [Column("Typ")]
    [Description("Typ dokladu")]
    public string DocumentType { get; set; } = null!;

    /// <summary>
    /// Jméno uživatele, který doklad vystavil
    /// </summary>
    [Column("Vystavil")]
    [Description("Jméno uživatele, který doklad vystavil")]
    public string? IssuedUser { get; set; }

    /// <summary>
    /// Systémové datum poslední změny
    /// </summary>
    [Column("DatVyst")]
    [Description("Systémové datum poslední změny")]
    public DateTime LastChangeDate { get; set; }

    /// <summary>
    /// Systémový čas poslední změny
    /// </summary>
    [Column("CasVyst")]
    [Description("Systémový čas poslední změny")]
    public TimeSpan LastChangeTime { get; set; }

    /// <summary>
    /// Středisko
    /// </summary>
    [Column("Stredisko")]
    [Description("Středisko")]
    public string? Centre_FK { get; set; }

    /// <summary>
    /// Smazaný doklad
    /// </summary>
    [Column("FlagDel")]
    [Description("Smazaný doklad")]
    public bool IsDeleted { get; set; }

    /// <summary>
    /// Měna dokladu
    /// </summary>
    [Column("Mena")]
    [Description("Měna dokladu")]
    public string Currency_FK { get; set; } = null!;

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
    /// Celkem k úhradě v měně dokladu
    /// </summary>
    [Column("ValutyKUhr")]
    [Description("Celkem k úhradě v měně dokladu")]
    public decimal AmountToPay { get; set; }

    /// <summary>
    /// Zbývající částka k úhradě v měně dokladu
    /// </summary>
    [Column("ValutyProp")]
    [Description("Zbývající částka k úhradě v měně dokladu")]
    public decimal RemainingAmountToPay { get; set; }

    /// <summary>
    /// Celková cena bez DPH za doklad v měně dokladu u nulové sazby DPH
    /// </summary>
    [Column("ValutyZak0")]
    [Description("Celková cena bez DPH za doklad v měně dokladu u nulové sazby DPH")]
    public decimal TotalWithoutVatHc_0 { get; set; }

    /// <summary>
    /// Celková cena bez DPH za doklad v měně dokladu u snížené sazby DPH (standardní snížené povahy)
    /// </summary>
    [Column("ValutyZak1")]
    [Description("Celková cena bez DPH za doklad v měně dokladu u snížené sazby DPH (standardní snížené povahy)")]
    public decimal TotalWithoutVatHc_1 { get; set; }

    /// <summary>
    /// Celková cena bez DPH za doklad v měně dokladu u základní sazby DPH (standardní základní povahy)
    /// </summary>
    [Column("ValutyZak2")]
    [Description("Celková cena bez DPH za doklad v měně dokladu u základní sazby DPH (standardní základní povahy)")]
    public decimal TotalWithoutVatHc_2 { get; set; }

    /// <summary>
    /// Celková cena bez DPH za doklad v měně dokladu u povahy nastavené v proměnné PovahDPH_3
    /// </summary>
    [Column("ValutyZak3")]
    [Description("Celková cena bez DPH za doklad v měně dokladu u povahy nastavené v proměnné PovahDPH_3")]
    public decimal TotalWithoutVatHc_3 { get; set; }

    /// <summary>
    /// Celková cena bez DPH za doklad v měně dokladu u povahy nastavené v proměnné PovahDPH_4
    /// </summary>
    [Column("ValutyZak4")]
    [Description("Celková cena bez DPH za doklad v měně dokladu u povahy nastavené v proměnné PovahDPH_4")]
    public decimal TotalWithoutVatHc_4 { get; set; }

    /// <summary>
    /// Celková cena bez DPH za doklad v měně dokladu u povahy nastavené v proměnné PovahDPH_5
    /// </summary>
    [Column("ValutyZak5")]
    [Description("Celková cena bez DPH za doklad v měně dokladu u povahy nastavené v proměnné PovahDPH_5")]
    public decimal TotalWithoutVatHc_5 { get; set; }

    /// <summary>
    /// Celková cena bez DPH za doklad v měně dokladu u povahy nastavené v proměnné PovahDPH_6
    /// </summary>
    [Column("ValutyZak6")]
    [Description("Celková cena bez DPH za doklad v měně dokladu u povahy nastavené v proměnné PovahDPH_6")]
    public decimal TotalWithoutVatHc_6 { get; set; }

    /// <summary>
    /// Částka DPH za doklad v měně dokladu u snížené sazby DPH (standardní snížené povahy)
    /// </summary>
    [Column("ValutyDPH1")]
    [Description("Částka DPH za doklad v měně dokladu u snížené sazby DPH (standardní snížené povahy)")]
    public decimal TotalVatHc_1 { get; set; }

    /// <summary>
    /// Částka DPH za doklad v měně dokladu u základní sazby DPH (standardní základní povahy)
    /// </summary>
    [Column("ValutyDPH2")]
    [Description("Částka DPH za doklad v měně dokladu u základní sazby DPH (standardní základní povahy)")]
    public decimal TotalVatHc_2 { get; set; }

    /// <summary>
    /// Částka DPH za doklad v měně dokladu u povahy nastavené v proměnné PovahDPH_3
    /// </summary>
    [Column("ValutyDPH3")]
    [Description("Částka DPH za doklad v měně dokladu u povahy nastavené v proměnné PovahDPH_3")]
    public decimal TotalVatHc_3 { get; set; }

    /// <summary>
    /// Částka DPH za doklad v měně dokladu u povahy nastavené v proměnné PovahDPH_4
    /// </summary>
    [Column("ValutyDPH4")]
    [Description("Částka DPH za doklad v měně dokladu u povahy nastavené v proměnné PovahDPH_4")]
    public decimal TotalVatHc_4 { get; set; }

    /// <summary>
    /// Částka DPH za doklad v měně dokladu u povahy nastavené v proměnné PovahDPH_5
    /// </summary>
    [Column("ValutyDPH5")]
    [Description("Částka DPH za doklad v měně dokladu u povahy nastavené v proměnné PovahDPH_5")]
    public decimal TotalVatHc_5 { get; set; }

    /// <summary>
    /// Částka DPH za doklad v měně dokladu u povahy nastavené v proměnné PovahDPH_6
    /// </summary>
    [Column("ValutyDPH6")]
    [Description("Částka DPH za doklad v měně dokladu u povahy nastavené v proměnné PovahDPH_6")]
    public decimal TotalVatHc_6 { get; set; }

    /// <summary>
    /// Účel DPH (pouze SK verze)
    /// </summary>
    [Column("UcelZdPl")]
    [Description("Účel DPH (pouze SK verze)")]
    public string? VatPurpose_FK { get; set; }

    /// <summary>
    /// Režim vstupu do DPH (pouze SK verze)
    /// </summary>
    [Column("PlnenDPH")]
    [Description("Režim vstupu do DPH (pouze SK verze)")]
    public int VatMode { get; set; }

    /// <summary>
    /// Datum skladového pohybu
    /// </summary>
    [Column("DatSkPoh")]
    [Description("Datum skladového pohybu")]
    public DateTime DateOfStockMovement { get; set; }

    /// <summary>
    /// Uzamčení dokladu
    /// </summary>
    [Column("Uzamceni")]
    [Description("Uzamčení dokladu")]
    public bool IsLock { get; set; }

    /// <summary>
    /// Suma záloh v domácí měně
    /// </summary>
    [Column("SumZaloha")]
    [Description("Suma záloh v domácí měně")]
    public decimal AmountOfAdvancesHc { get; set; }

    /// <summary>
    /// Suma záloh v měně dokladu
    /// </summary>
    [Column("SumZalohaC")]
    [Description("Suma záloh v měně dokladu")]
    public decimal AmountOfAdvances { get; set; }

    /// <summary>
    /// Datum první upomínky
    /// </summary>
    [Column("DateUpom1")]
    [Description("Datum první upomínky")]
    public DateTime DateOfFirstReminder { get; set; }

    /// <summary>
    /// Datum druhé upomínky
    /// </summary>
    [Column("DateUpom2")]
    [Description("Datum druhé upomínky")]
    public DateTime DateOfSecondReminder { get; set; }

    /// <summary>
    /// Datum poslední upomínky
    /// </summary>
    [Column("DateUpomL")]
    [Description("Datum poslední upomínky")]
    public DateTime DateOfLastReminder { get; set; }

    /// <summary>
    /// Poznámka
    /// </summary>
    [Column("Poznamka")]
    [Description("Poznámka")]
    public string? Note { get; set; }

    /// <summary>
    /// Povaha transakce
    /// </summary>
    [Column("TypTrans")]
    [Description("Povaha transakce")]
    public string? TransactionType { get; set; }

    /// <summary>
    /// Dodací podmínky
    /// </summary>
    [Column("DodaciPodm")]
    [Description("Dodací podmínky")]
    public string? DeliveryTerm { get; set; }

    /// <summary>
    /// Druh dopravy
    /// </summary>
    [Column("DruhDopr")]
    [Description("Druh dopravy")]
    public string? TypeOfTransport { get; set; }

    /// <summary>
    /// Stát odeslání pro potřeby Intrastatu
    /// </summary>
    [Column("StOdeslUrc")]
    [Description("Stát odeslání pro potřeby Intrastatu")]
    public string? DispatchCountry_FK { get; set; }

    /// <summary>
    /// Odběratel bez DIČ (pouze SK verze)
    /// </summary>
    [Column("IstatKodOd")]
    [Description("Odběratel bez DIČ (pouze SK verze)")]
    public string? WithoutVatIdentificationNumber { get; set; }

    /// <summary>
    /// Doprava - tuzemsko
    /// </summary>
    [Column("DopravTuz")]
    [Description("Doprava - tuzemsko")]
    public decimal DomecticTransport { get; set; }

    /// <summary>
    /// Doprava - zahraničí
    /// </summary>
    [Column("DopravZahr")]
    [Description("Doprava - zahraničí")]
    public decimal ForeignTransport { get; set; }

    /// <summary>
    /// Datum Intrastatu
    /// </summary>
    [Column("DatumITS")]
    [Description("Datum Intrastatu")]
    public DateTime DateOfIntrastat { get; set; }

    /// <summary>
    /// Jedinečný identifikátor faktury v iDokladu
    /// </summary>
    [Column("iDokladID")]
    [Description("Jedinečný identifikátor faktury v iDokladu")]
    public int IdokladDocumentId { get; set; }

    /// <summary>
    /// Jedinečný identifikátor agendy iDokladu, ze které byla faktura stažena
    /// </summary>
    [Column("iDoklAgend")]
    [Description("Jedinečný identifikátor agendy iDokladu, ze které byla faktura stažena")]
    public int IdokladAgenda { get; set; }

    /// <summary>
    /// Číslo původního dokladu (pouze SK verze)
    /// </summary>
    [Column("PuvCDokl")]
    [Description("Číslo původního dokladu (pouze SK verze)")]
    public string? OriginalDocumentNumber { get; set; }

    /// <summary>
    /// Proměnná určuje, zda se jedná o nezaúčtovaný doklad, který se standardně účtuje.
    /// </summary>
    [Column("Neuctovat")]
    [Description("Proměnná určuje, zda se jedná o nezaúčtovaný doklad, který se standardně účtuje.")]
    public bool IsNotAccounting { get; set; }

    /// <summary>
    /// Zjednodušený daňový doklad (pouze SK verze)
    /// </summary>
    [Column("ZjednD")]
    [Description("Zjednodušený daňový doklad (pouze SK verze)")]
    public bool IsSimplifiedTaxReceipt { get; set; }

    /// <summary>
    /// Maximální počet odeslání další (poslední) upomínky
    /// </summary>
    [Column("UpomPocet")]
    [Description("Maximální počet odeslání další (poslední) upomínky")]
    public int MaxReminderCount { get; set; }

    /// <summary>
    /// Stav reverse charge
    /// </summary>
    [Column("RevCH")]
    [Description("Stav reverse charge")]
    public int StateReverseCharge { get; set; }
}
