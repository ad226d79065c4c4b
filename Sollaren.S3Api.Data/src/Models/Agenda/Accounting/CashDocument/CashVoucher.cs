/*
 * Maps one row of the PoklKnih table, a cash-desk voucher, onto properties through Table and
 * Column attributes. It holds header data: dates, a counterparty address copy, VAT rates and
 * totals per rate slot in home and document currency, and cancellation, lock and reverse-charge
 * state. Its Id is the value that NormalItem.CashVoucher_Fk holds, so a voucher and its lines are
 * joined on it. Members ending in _Fk carry raw codes or numbers of other records, and no
 * navigation properties are declared. The class computes nothing, so keeping the totals consistent
 * is left to whoever writes the row.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;

namespace Sollaren.S3Api.Data.Models.Agenda.Accounting.CashDocument;

[Table("PoklKnih")]
[Description("Pokladní doklady")]
public class CashVoucher
{
    #region Data

    /// <summary>
    /// Row number of the voucher. NormalItem.CashVoucher_Fk refers to it, and Cancel on another
    /// voucher stores it, negated when this voucher does the cancelling.
    /// </summary>
    [Column("Cislo")]
    [Description("ID dokladu (číslo řádku)")]
    public int Id { get; set; }
    /// <summary>
    /// Sign-coded cancellation link. 0 means no cancellation. A negative value marks a cancelled
    /// voucher and holds minus the Id of the voucher cancelling it. A positive value marks the
    /// cancelling voucher and holds the Id it cancels. For example, if voucher 12 is cancelled by
    /// voucher 15, voucher 12 stores -15 and voucher 15 stores 12.
    /// </summary>
    [Column("Storno")]
    [Description("Proměnná určuje, zda se jedná o stornovaný nebo stornující doklad nebo doklad bez vlivu storna" +
                 "Hodnoty:WithoutCancel: 0 .. doklad bez vlivu stornaCanceledDocument: <0 .. stornovaný doklad (v proměnné je uložena záporná hodnota proměnné Cislo stornujícího dokladu)CancelingDocument: >0 .. stornující doklad (v proměnné je uložena kladná hodnota proměnné Cislo stornovaného dokladu)")]
    public int Cancel { get; set; }
    [Column("ZjednD")]
    [Description("Zjednodušený daňový doklad")]
    public bool IsSimplifiedTaxReceipt { get; set; }
    /// <summary>
    /// User-facing document number as text, separate from the row Id and from the series pair
    /// NumericalSerie_Fk and NumericalSerieSequence.
    /// </summary>
    [Column("Doklad")]
    [Description("Uživatelské číslo dokladu")]
    public string DocumentNumber { get; set; }
    [Column("EvCisDokl")]
    [Description("Evidenční číslo pro Kontrolní hlášení DPH")]
    public string RegistrationNumber { get; set; }
    [Column("PrijatDokl")]
    [Description("Číslo přijatého dokladu")]
    public string ReceivedDocumentNumber { get; set; }
    /// <summary>
    /// Accounting-event, issue, payment, VAT-supply and VAT-claim dates are independent columns, so
    /// none can be derived from another here. DateOfTaxing is the VAT supply date and
    /// DateOfVatApplication the date the VAT is claimed.
    /// </summary>
    [Column("DatUcPr")]
    [Description("Datum účetního případu")]
    public DateTime DateOfAccountingEvent { get; set; }
    [Column("DatVyst")]
    [Description("Datum vystavení")]
    public DateTime DateOfIssue { get; set; }
    [Column("DatPlat")]
    [Description("Datum platby")]
    public DateTime DateOfPayment { get; set; }
    [Column("DatPln")]
    [Description("Datum plnění DPH")]
    public DateTime DateOfTaxing { get; set; }
    [Column("DatUplDPH")]
    [Description("Datum uplatnění DPH")]
    public DateTime DateOfVatApplication { get; set; }
    [Column("Pokl")]
    [Description("Pokladna")]
    public string CashBox_Fk { get; set; }
    [Column("Stred")]
    [Description("Středisko")]
    public string Centre_Fk { get; set; }
    /// <summary>
    /// Direction flag: true marks an expense (výdej) from the cash box named by CashBox_Fk.
    /// </summary>
    [Column("Vydej")]
    [Description("Výdej")]
    public bool IsExpense { get; set; }
    [Column("PrKont")]
    [Description("Předkontace")]
    public string AccountAssignment_Fk { get; set; }
    /// <summary>
    /// VAT classification code. NormalItem maps the same Cleneni column and describes it as Členění
    /// DPH.
    /// </summary>
    [Column("Cleneni")]
    [Description("")]
    public string VatClassification_Fk { get; set; }
    [Column("Zakazka")]
    [Description("Zakázka")]
    public string JobOrder_Fk { get; set; }
    [Column("Cinnost")]
    [Description("Činnost")]
    public string Operation_Fk { get; set; }
    [Column("VarSym")]
    [Description("Variabilní symbol")]
    public string VariableSymbol { get; set; }
    [Column("ParSym")]
    [Description("Párovací symbol")]
    public string PairingSymbol { get; set; }
    [Column("BarCode")]
    [Description("Uživatelský (čárový) kód")]
    public string BarCode { get; set; }
    /// <summary>
    /// Per its Description, this is filled from the trade name of the linked address when
    /// Company_Fk is greater than 0. The column keeps at most 50 characters, and the application
    /// stores any longer remainder elsewhere, so the value read here can be only the first 50
    /// characters of the full name.
    /// </summary>
    [Column("AdNazev")]
    [Description("Adresa - název. Pokud má doklad vazbu na adresu (PoklKnih.AdCislo>0), tak se doplní název z obchodního jména vazební adresy (proměnná AdresarF.ObchNazev). Při editaci je možné vložit i delší řetězec než je maximální délka této proměnné (50 znaků). Zbytek řetězce (nad 50 znaků) je uložen ve formě poznámky v souboru PoklKnih.mdt. Délka názvu je tedy ve skutečnosti omezena možností memo položky BF-báze. Uložení dlouhého názvu adresy je řešeno výhradně na aplikační úrovni.")]
    public string Name { get; set; }
    /// <summary>
    /// Street through VatIdentificationNumberSk are plain text columns on the voucher itself. They
    /// can hold a counterparty even when Company_Fk is 0 and no address record is linked.
    /// </summary>
    [Column("AdUlice")]
    [Description("Adresa - ulice")]
    public string Street { get; set; }
    [Column("AdMesto")]
    [Description("Adresa - město (obec)")]
    public string Municipality { get; set; }
    [Column("AdPSC")]
    [Description("Adresa - psč")]
    public string PostalCode { get; set; }
    [Column("AdStat")]
    [Description("Adresa - stát")]
    public string Country { get; set; }
    [Column("AdICO")]
    [Description("Adresa - IČ")]
    public string IdentificationNumber { get; set; }
    [Column("AdDIC")]
    [Description("Adresa - DIČ / IČ DPH")]
    public string VatIdentificationNumber { get; set; }
    [Column("AdDICSK")]
    [Description("Adresa - DIČ v SK verzi")]
    public string VatIdentificationNumberSk { get; set; }
    [Column("Popis")]
    [Description("Popis dokladu")]
    public string Description { get; set; }
    /// <summary>
    /// Rate percentages per VAT slot. Slot 1 is the reduced rate, slot 2 the basic rate, and slots
    /// 3 to 6 carry the rate of the VAT nature set for that slot. Every base and VAT total uses the
    /// same slot index, so VatRate_2 belongs with TotalWithoutVatHc_2, TotalVatHc_2,
    /// TotalWithoutVat_2 and TotalVat_2.
    /// </summary>
    [Column("SSazba")]
    [Description("Procento snížené sazby DPH na cenovém panelu dokladu")]
    public decimal VatRate_1 { get; set; }
    [Column("ZSazba")]
    [Description("Procento základní sazby DPH na cenovém panelu dokladu")]
    public decimal VatRate_2 { get; set; }
    [Column("SazbaDPH_3")]
    [Description("Procentní sazba DPH na cenovém panelu dokladu u povahy nastavené v proměnné PovahDPH_3")]
    public decimal VatRate_3 { get; set; }
    [Column("SazbaDPH_4")]
    [Description("Procentní sazba DPH na cenovém panelu dokladu u povahy nastavené v proměnné PovahDPH_4")]
    public decimal VatRate_4 { get; set; }
    [Column("SazbaDPH_5")]
    [Description("Procentní sazba DPH na cenovém panelu dokladu u povahy nastavené v proměnné PovahDPH_5")]
    public decimal VatRate_5 { get; set; }
    [Column("SazbaDPH_6")]
    [Description("Procentní sazba DPH na cenovém panelu dokladu u povahy nastavené v proměnné PovahDPH_6")]
    public decimal VatRate_6 { get; set; }
    /// <summary>
    /// Slot 0 is the zero rate, so it has a base amount but no VAT amount member in either
    /// currency.
    /// </summary>
    [Column("Zakl0")]
    [Description("Celková cena bez DPH za doklad v domácí měně u nulové sazby DPH")]
    public decimal TotalWithoutVatHc_0 { get; set; }
    /// <summary>
    /// Members ending in Hc are in home currency. The same names without Hc, from TotalWithVat
    /// onwards, hold the matching figures in the document currency named by Currency_Fk.
    /// </summary>
    [Column("ZaklSS")]
    [Description("Celková cena bez DPH za doklad v domácí měně u snížené sazby DPH (standardní snížené povahy)")]
    public decimal TotalWithoutVatHc_1 { get; set; }
    [Column("DPHSS")]
    [Description("Částka DPH za doklad v domácí měně u snížené sazby DPH (standardní snížené povahy)")]
    public decimal TotalVatHc_1 { get; set; }
    [Column("ZaklZS")]
    [Description("Celková cena bez DPH za doklad v domácí měně u základní sazby DPH (standardní základní povahy)")]
    public decimal TotalWithoutVatHc_2 { get; set; }
    [Column("DPHZS")]
    [Description("Částka DPH za doklad v domácí měně u základní sazby DPH (standardní základní povahy)")]
    public decimal TotalVatHc_2 { get; set; }
    /// <summary>
    /// Slots 1 and 2 alternate base and VAT members, while slots 3 to 6 list all bases first and
    /// then all VAT amounts. Match members by their numeric suffix, not by position.
    /// </summary>
    [Column("Zaklad_3")]
    [Description("Celková cena bez DPH za doklad v domácí měně u povahy nastavené v proměnné PovahDPH_3")]
    public decimal TotalWithoutVatHc_3 { get; set; }
    [Column("Zaklad_4")]
    [Description("Celková cena bez DPH za doklad v domácí měně u povahy nastavené v proměnné PovahDPH_4")]
    public decimal TotalWithoutVatHc_4 { get; set; }
    [Column("Zaklad_5")]
    [Description("Celková cena bez DPH za doklad v domácí měně u povahy nastavené v proměnné PovahDPH_5")]
    public decimal TotalWithoutVatHc_5 { get; set; }
    [Column("Zaklad_6")]
    [Description("Celková cena bez DPH za doklad v domácí měně u povahy nastavené v proměnné PovahDPH_6")]
    public decimal TotalWithoutVatHc_6 { get; set; }
    [Column("DPH_3")]
    [Description("Částka DPH za doklad v domácí měně u povahy nastavené v proměnné PovahDPH_3")]
    public decimal TotalVatHc_3 { get; set; }
    [Column("DPH_4")]
    [Description("Částka DPH za doklad v domácí měně u povahy nastavené v proměnné PovahDPH_4")]
    public decimal TotalVatHc_4 { get; set; }
    [Column("DPH_5")]
    [Description("Částka DPH za doklad v domácí měně u povahy nastavené v proměnné PovahDPH_5")]
    public decimal TotalVatHc_5 { get; set; }
    [Column("DPH_6")]
    [Description("Částka DPH za doklad v domácí měně u povahy nastavené v proměnné PovahDPH_6")]
    public decimal TotalVatHc_6 { get; set; }
    /// <summary>
    /// Grand total including VAT in home currency; its document-currency counterpart is
    /// TotalWithVat.
    /// </summary>
    [Column("Celkem")]
    [Description("Celkem v domácí měně")]
    public decimal TotalWithVatHc { get; set; }
    /// <summary>
    /// A deleted voucher stays a row with this flag set, so readers after live documents have to
    /// test it.
    /// </summary>
    [Column("Del")]
    [Description("Smazaný doklad")]
    public bool IsDeleted { get; set; }
    [Column("Pozn")]
    [Description("Poznámka")]
    public string Note { get; set; }
    [Column("DRada")]
    [Description("Označení číselné řady dokladu")]
    public string NumericalSerie_Fk { get; set; }
    /// <summary>
    /// Position of the voucher within the numbering series named by NumericalSerie_Fk, kept
    /// independently of Id.
    /// </summary>
    [Column("DCislo")]
    [Description("Číslo (pořadí) v číselné řadě")]
    public int NumericalSerieSequence { get; set; }
    [Column("AdCislo")]
    [Description("ID adresy")]
    public int Company_Fk { get; set; }
    /// <summary>
    /// The moment of the last change is split over two columns. The full value is
    /// LastChangeDate.Date plus LastChangeTime; for example, a TimeSpan of 14:30:00 lands at half
    /// past two in the afternoon of that day.
    /// </summary>
    [Column("DatPor")]
    [Description("Systémové datum poslední změny")]
    public DateTime LastChangeDate { get; set; }
    [Column("TimPor")]
    [Description("Systémový čas poslední změny")]
    public TimeSpan LastChangeTime { get; set; }
    [Column("Vyst")]
    [Description("Jméno uživatele, který doklad vystavil")]
    public string IssuedUser { get; set; }
    [Column("Mena")]
    [Description("Měna dokladu")]
    public string Currency_Fk { get; set; }
    /// <summary>
    /// Number of currency units the ExchangeRate is quoted for. A currency quoted per 100 units
    /// stores 100 here, with the rate for those 100 units in ExchangeRate.
    /// </summary>
    [Column("PocetJedn")]
    [Description("Množství měny pro kurz")]
    public int ExchangeRateAmount { get; set; }
    [Column("Kurs")]
    [Description("Kurz měny")]
    public decimal ExchangeRate { get; set; }
    [Column("ValutyKUhr")]
    [Description("Celková cena včetně DPH za doklad v měně dokladu")]
    public decimal TotalWithVat { get; set; }
    [Column("ValutyZak0")]
    [Description("Celková cena bez DPH za doklad v cizí měně u nulové sazby DPH")]
    public decimal TotalWithoutVat_0 { get; set; }
    [Column("ValutyZak1")]
    [Description("Celková cena bez DPH za doklad v cizí měně u snížené sazby DPH (standardní snížené povahy)")]
    public decimal TotalWithoutVat_1 { get; set; }
    [Column("ValutyZak2")]
    [Description("Celková cena bez DPH za doklad v cizí měně u základní sazby DPH (standardní základní povahy)")]
    public decimal TotalWithoutVat_2 { get; set; }
    [Column("ValutyZak3")]
    [Description("Celková cena bez DPH za doklad v cizí měně u povahy nastavené v proměnné PovahDPH_3")]
    public decimal TotalWithoutVat_3 { get; set; }
    [Column("ValutyZak4")]
    [Description("Celková cena bez DPH za doklad v cizí měně u povahy nastavené v proměnné PovahDPH_4")]
    public decimal TotalWithoutVat_4 { get; set; }
    [Column("ValutyZak5")]
    [Description("Celková cena bez DPH za doklad v cizí měně u povahy nastavené v proměnné PovahDPH_5")]
    public decimal TotalWithoutVat_5 { get; set; }
    [Column("ValutyZak6")]
    [Description("Celková cena bez DPH za doklad v cizí měně u povahy nastavené v proměnné PovahDPH_6")]
    public decimal TotalWithoutVat_6 { get; set; }
    [Column("ValutyDPH1")]
    [Description("Částka DPH za doklad v cizí měně u snížené sazby DPH (standardní snížené povahy)")]
    public decimal TotalVat_1 { get; set; }
    [Column("ValutyDPH2")]
    [Description("Částka DPH za doklad v cizí měně u základní sazby DPH (standardní základní povahy)")]
    public decimal TotalVat_2 { get; set; }
    [Column("ValutyDPH3")]
    [Description("Částka DPH za doklad v cizí měně u povahy nastavené v proměnné PovahDPH_3")]
    public decimal TotalVat_3 { get; set; }
    [Column("ValutyDPH4")]
    [Description("Částka DPH za doklad v cizí měně u povahy nastavené v proměnné PovahDPH_4")]
    public decimal TotalVat_4 { get; set; }
    [Column("ValutyDPH5")]
    [Description("Částka DPH za doklad v cizí měně u povahy nastavené v proměnné PovahDPH_5")]
    public decimal TotalVat_5 { get; set; }
    [Column("ValutyDPH6")]
    [Description("Částka DPH za doklad v cizí měně u povahy nastavené v proměnné PovahDPH_6")]
    public decimal TotalVat_6 { get; set; }
    /// <summary>
    /// Per their Descriptions, RoundingOfPayment, VatPurpose_Fk, IsFiscal and IsFiscalSent are used
    /// only in the Slovak version.
    /// </summary>
    [Column("ZaokrUh")]
    [Description("Zaokrouhlení úhrady (pouze SK verze)")]
    public decimal RoundingOfPayment { get; set; }
    [Column("KorekceCen")]
    [Description("Korekce cen")]
    public bool IsPriceCorrection { get; set; }
    [Column("UcelZdPl")]
    [Description("Účel DPH (pouze SK verze)")]
    public string VatPurpose_Fk { get; set; }
    [Column("TypDokl")]
    [Description("Typ dokladu")]
    public string DocumentType { get; set; }
    /// <summary>
    /// Lock flag. This class only carries it and enforces nothing.
    /// </summary>
    [Column("Uzamceni")]
    [Description("Uzamčení dokladu")]
    public bool IsLock { get; set; }
    /// <summary>
    /// Per its Description, this country code, together with the voucher's decisive date, selects
    /// the VAT rates used on the voucher, which are the values found in VatRate_1 to VatRate_6.
    /// </summary>
    [Column("StatMOSS")]
    [Description("Kód státu MOSS. Stát MOSS společně s rozhodným datem dokladu určuje sazby DPH použité na dokladu (viz databáze UcDPHObd.dat).")]
    public string OssCountry_Fk { get; set; }
    /// <summary>
    /// True marks a voucher of a kind that is normally posted but has been left unposted.
    /// </summary>
    [Column("Neuctovat")]
    [Description("Proměnná určuje, zda se jedná o nezaúčtovaný doklad, který se standardně účtuje.")]
    public bool IsNotAccounting { get; set; }
    [Column("Fiskal")]
    [Description("Příznak, že jde o fiskální doklad. Používá se pouze v SK verzi.")]
    public bool IsFiscal { get; set; }
    [Column("FisOdoslat")]
    [Description("Příznak, že je doklad odeslán do fiskálu. Používá se pouze v SK verzi.")]
    public bool IsFiscalSent { get; set; }
    /// <summary>
    /// Reverse-charge state code: 0 undefined, 1 generated, 2 can be generated, 3 cannot be
    /// generated, 4 generated as declaration only, 5 generated as deduction only.
    /// </summary>
    [Column("RevCH")]
    [Description("Stav reverse chargeHodnoty:Undefined = 0 .. \"nedefinováno\"Generated = 1 .. vygenerovánoCanBeGenerated = 2 .. je možné generovatCannotBeGenerated = 3 .. není možné generovatOnlyDeclaration = 4 .. vygenerováno (pouze přiznání)OnlyDeduction = 5 .. vygenerováno (pouze odpočet)")]
    public int StateReverseCharge { get; set; }
    [Column("MZDokl")]
    [Description("Doklad hradí závazek nebo interní doklad vygenerovaný při zaúčtování mezd")]
    public bool IsPaymentPayroll { get; set; }
    /// <summary>
    /// The document GUID is held as text, so equality is string equality, and letter case or braces
    /// make two spellings of one GUID differ.
    /// </summary>
    [Column("GUID")]
    [Description("GUID dokladu")]
    public string Guid { get; set; }
    /// <summary>
    /// Year of the entity, a column also mapped on NormalItem and AccountingItemAcc.
    /// </summary>
    [Column("Year")]
    [Description("Rok entity")]
    public int Year { get; set; }

    #endregion
}
