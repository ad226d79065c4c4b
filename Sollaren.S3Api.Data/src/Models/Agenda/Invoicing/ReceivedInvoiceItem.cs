using System.ComponentModel.DataAnnotations.Schema;

// ReSharper disable InconsistentNaming
// ReSharper disable IdentifierTypo

namespace Sollaren.S3Api.Data.Models.Agenda.Invoicing;

/// <summary>
/// Položky faktur přijatých
/// </summary>
[Table("PFaktPol")]
[System.ComponentModel.Description("Položky faktur přijatých")]
public class ReceivedInvoiceItem
{
    // CisloPoloz
    [Column("CisloPoloz")]
    [System.ComponentModel.Description("ID položky")]
    public int Id { get; set; }
    
    // Year
    [Column("Year")]
    [System.ComponentModel.Description("Rok agendy")]
    public int Year { get; set; }
    
    // Cislo
    [Column("Cislo")]
    [System.ComponentModel.Description("ID dokladu")]
    public int ReceivedInvoice_FK { get; set; }
    
    // CisloSkPol
    [Column("CisloSkPol")]
    [System.ComponentModel.Description("ID skladové položky (SkSezPol.CisloPoloz pro PFaktPol.Cislo = SkSezPol.CDokladu)")]
    public int StockItem_FK { get; set; }
    
    // TypePol
    [Column("TypePol")]
    [System.ComponentModel.Description("Typ položky (určuje, zda se jedná o skladovou položku či nikoliv)")]
    public int Type { get; set; }
    
    // Popis
    [Column("Popis")]
    [System.ComponentModel.Description("Popis")]
    public string? Description { get; set; }
    
    // Poznamka
    [Column("Poznamka")]
    [System.ComponentModel.Description("Poznámka")]
    public string? Note { get; set; }
    
    // CisloKat
    [Column("CisloKat")]
    [System.ComponentModel.Description("Katalog")]
    public string? Catalogue { get; set; }
    
    // TextMJ
    [Column("TextMJ")]
    [System.ComponentModel.Description("Měrná jednotka")]
    public string? AmountUnit { get; set; }
    
    // PocetMJ
    [Column("PocetMJ")]
    [System.ComponentModel.Description("Počet měrných jednotek")]
    public decimal Amount { get; set; }
    
    // SazbaDPH
    [Column("SazbaDPH")]
    [System.ComponentModel.Description("Sazba DPH")]
    public decimal VatRate { get; set; }
    
    // Cena
    [Column("Cena")]
    [System.ComponentModel.Description("Jednotková cena v domácí měně")]
    public decimal UnitPriceHc { get; set; }
    
    // CenaTyp
    [Column("CenaTyp")]
    [System.ComponentModel.Description("Typ ceny")]
    public int PriceType { get; set; }
    
    // Sleva
    [Column("Sleva")]
    [System.ComponentModel.Description("Sleva v %")]
    public decimal DiscountPercentage { get; set; }
    
    // Cinnost
    [Column("Cinnost")]
    [System.ComponentModel.Description("Činnost")]
    public string? Operation_FK { get; set; }
    
    // Poradi
    [Column("Poradi")]
    [System.ComponentModel.Description("Pořadí položky")]
    public int Sequence { get; set; }
    
    // KodDPH
    [Column("KodDPH")]
    [System.ComponentModel.Description("Členění DPH")]
    public string? VatClassification_FK { get; set; }
    
    // Stredisko
    [Column("Stredisko")]
    [System.ComponentModel.Description("Středisko")]
    public string? Centre_FK { get; set; }
    
    // Zakazka
    [Column("Zakazka")]
    [System.ComponentModel.Description("Zakázka")]
    public string? JobOrder_FK { get; set; }

    // PredKontac
    [Column("PredKontac")]
    [System.ComponentModel.Description("Předkontace")]
    public string? AccountAssignment_FK { get; set; }
    
    // TypZaruka
    [Column("TypZaruka")]
    [System.ComponentModel.Description("Typ záruční doby")]
    public string? WarrantyType { get; set; }
    
    // Zaruka
    [Column("Zaruka")]
    [System.ComponentModel.Description("Délka záruční doby")]
    public int Warranty { get; set; }
    
    // Valuty
    [Column("Valuty")]
    [System.ComponentModel.Description("Jednotková cena v měně dokladu")]
    public decimal UnitPrice { get; set; }
    
    // Naklady
    [Column("Naklady")]
    [System.ComponentModel.Description("Ano = došlo k rozpuštění vedlejších nákladů do pořizovací ceny položky")]
    public bool IsCosts { get; set; }
    
    // Zaloha
    [Column("Zaloha")]
    [System.ComponentModel.Description("Proměnná určuje, zda se jedná o vyúčtovací položku odpočtu zálohy či nikoliv")]
    public bool IsDeposit { get; set; }
    
    // Zdaneno
    [Column("Zdaneno")]
    [System.ComponentModel.Description("Proměnná udržuje informaci o tom, zda odpočtená záloha byla dříve zdaněna vzhledem k DPH či nikoliv.")]
    public bool IsTaxed { get; set; }
    
    // BezIDKurzR
    [Column("BezIDKurzR")]
    [System.ComponentModel.Description("Informace, zda neexistuje kurzový rozdíl k odpočtu zálohy")]
    public bool IsNotDepositRateDifference { get; set; }
    
    // KRPoradi
    [Column("KRPoradi")]
    [System.ComponentModel.Description("ID interního dokladu vytvářejícího kurzový rozdíl k odpočtu zálohy")]
    public int DocIdDepositRateDifference { get; set; }
    
    // Protizapis
    [Column("Protizapis")]
    [System.ComponentModel.Description("Příznak pro zaúčtování odpočtu zálohy")]
    public bool IsInverse { get; set; }
    
    // TypTrans
    [Column("TypTrans")]
    [System.ComponentModel.Description("Povaha transakce")]
    public string? TransactionType { get; set; }

    // KodStPuv
    [Column("KodStPuv")]
    [System.ComponentModel.Description("Kód státu původu")]
    public string? CountryOfOrigin_FK { get; set; }
    
    // Hmotnost
    [Column("Hmotnost")]
    [System.ComponentModel.Description("Hmotnost (určeno pro skladové i neskladové položky). U skladové položky se výchozí hodnota doplňuje z kmenové karty (proměnná SkKmKart.Hmotnost).")]
    public decimal Weight { get; set; }
    
    // CenaUziv
    [Column("CenaUziv")]
    [System.ComponentModel.Description("Cena zadaná uživatelem")]
    public bool IsUserPrice { get; set; }
    
    // PlnenoDPH
    [Column("PlnenoDPH")]
    [System.ComponentModel.Description("Datum plnění DPH zálohy. Platí jen pro vyúčtovací položky počítané metodou A nebo B, u metody C a u ostatních položek prázdné - viz proměnné PFaktury.MetodaDPH1 a PFaktury.MetodaDPH2.")]
    public DateTime DateOfDepositTax { get; set; }
    
    // BarCode
    [Column("BarCode")]
    [System.ComponentModel.Description("Čárový kód (určeno pouze pro neskladové položky)")]
    public string? BarCode { get; set; }
    
    // Zkratka
    [Column("Zkratka")]
    [System.ComponentModel.Description("Zkratka (určeno pouze pro neskladové položky)")]
    public string? ShortCut { get; set; }
    
    // PLU
    [Column("PLU")]
    [System.ComponentModel.Description("PLU (určeno pouze pro neskladové položky)")]
    public string? Plu { get; set; }
    
    // VyrobniCis
    [Column("VyrobniCis")]
    [System.ComponentModel.Description("Výrobní číslo (určeno pouze pro neskladové položky)")]
    public string? SerialNumber { get; set; }

    // DatExp
    [Column("DatExp")]
    [System.ComponentModel.Description("Datum exspirace (určeno pouze pro neskladové položky)")]
    public DateTime DateOfExpiration { get; set; }

    // PredmPln
    [Column("PredmPln")]
    [System.ComponentModel.Description("Předmět plnění RPDP")]
    public string? ReverseChargePossibleCode { get; set; }
    
    // ZvlRezim
    [Column("ZvlRezim")]
    [System.ComponentModel.Description("Zvláštní režim DPH")]
    public int VatSpecialRegime { get; set; }
    
    // ZvlDPH
    [Column("ZvlDPH")]
    [System.ComponentModel.Description("Sazba DPH pro zvláštní režim")]
    public decimal VatRateSpecialRegime { get; set; }
}
