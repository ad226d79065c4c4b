using System;
using System.ComponentModel;

using System.ComponentModel.DataAnnotations.Schema;

namespace Sollaren.S3Api.Data.Models.Agenda.Stock.Document;

/// <summary>
/// Skladové položky
/// </summary>
[Table("SkSezPol")]
[Description("Skladové položky")]
public class StockItem
{
    /// <summary>
    /// Rok agendy
    /// </summary>
    [Column("Year")]
    [Description("Rok agendy")]
    public int Year { get; set; }

    /// <summary>
    /// Proměnná určuje druh zdrojového dokladu, na základě kterého byla skladová
    /// položka vytvořena. Proměnná je rovna hodnotě vazební proměnné SkSezDok.DSkamaPohy,
    /// ale pouze v případě, že existuje hlavička skladového dokladu (tj. záznam v tabulce
    /// SkSezDok). U metody B účtování skladů je možné vypnout tvorbu hlaviček skladových
    /// dokladů v případě, kdy skladová položka vzniká přímo na základě faktury přijaté
    /// (TypDokladu=P) nebo faktury vydané (TypDokladu=V
    /// </summary>
    [Column("TypDokladu")]
    [Description("Proměnná určuje druh zdrojového dokladu, na základě kterého byla skladová položka vytvořena. Proměnná je rovna hodnotě vazební proměnné SkSezDok.DSkamaPohy, ale pouze v případě, že existuje hlavička skladového dokladu (tj. záznam v tabulce SkSezDok). U metody B účtování skladů je možné vypnout tvorbu hlaviček skladových dokladů v případě, kdy skladová položka vzniká přímo na základě faktury přijaté (TypDokladu=P) nebo faktury vydané (TypDokladu=V")]
    public string DocumentType { get; set; }

    /// <summary>
    /// ID zdrojového dokladu, na základě kterého byla skladová položka vytvořena.
    /// Je jedinečné v rámci jednoho typu skladového dokladu
    /// (viz proměnná TypDokladu):
    /// </summary>
    [Column("CDokladu")]
    [Description("ID zdrojového dokladu, na základě kterého byla skladová položka vytvořena. Je jedinečné v rámci jednoho typu skladového dokladu (viz proměnná TypDokladu):")]
    public int DocumentId { get; set; }

    /// <summary>
    /// Typ položky
    /// </summary>
    [Column("TypPolozky")]
    [Description("Typ položky")]
    public string StockItemType { get; set; }

    /// <summary>
    /// ID skladové položky. Je jedinečné v rámci jednoho dokladu -
    /// viz proměnná CDokladu.
    /// </summary>
    [Column("CisloPoloz")]
    [Description("ID skladové položky. Je jedinečné v rámci jednoho dokladu - viz proměnná CDokladu.")]
    public int Id { get; set; }

    /// <summary>
    /// ID (CisloPoloz) přímo nadřazené skladové položky.
    /// Při neexistenci nadřazené položky je rovno nule.
    /// </summary>
    [Column("MasterCisl")]
    [Description("ID (CisloPoloz) přímo nadřazené skladové položky. Při neexistenci nadřazené položky je rovno nule.")]
    public int ParentId { get; set; }

    /// <summary>
    /// ID skladu
    /// </summary>
    [Column("CSkladu")]
    [Description("ID skladu")]
    public int Warehouse_FK { get; set; }

    /// <summary>
    /// ID kmenové karty
    /// </summary>
    [Column("CKmenKarty")]
    [Description("ID kmenové karty")]
    public int Article_FK { get; set; }
    /// <summary>
    /// Popis položky. Výchozí hodnota se doplňuje z kmenové
    /// karty (proměnná SkKmKart.Popis).
    /// </summary>
    [Column("Nazev")]
    [Description("Popis položky. Výchozí hodnota se doplňuje z kmenové karty (proměnná SkKmKart.Popis).")]
    public string Description { get; set; }

    /// <summary>
    /// Měrná jednotka zásoby. Doplňuje se z kmenové
    /// karty (proměnná SkKmKart.MJ).
    /// </summary>
    [Column("MJ")]
    [Description("Měrná jednotka zásoby. Doplňuje se z kmenové karty (proměnná SkKmKart.MJ).")]
    public string AmountUnit { get; set; }

    /// <summary>
    /// Katalogové označení. Výchozí hodnota se doplňuje z
    /// kmenové karty (proměnná SkKmKart.Katalog).
    /// </summary>
    [Column("Katalog")]
    [Description("Katalogové označení. Výchozí hodnota se doplňuje z kmenové karty (proměnná SkKmKart.Katalog).")]
    public string Catalogue { get; set; }

    /// <summary>
    /// Čárový kód. Doplňuje se z kmenové
    /// karty (proměnná SkKmKart.BarCode).
    /// </summary>
    [Column("BarCode")]
    [Description("Čárový kód. Doplňuje se z kmenové karty (proměnná SkKmKart.BarCode).")]
    public string BarCode { get; set; }

    /// <summary>
    /// Typ čárového kódu. Doplňuje se z kmenové
    /// karty (proměnná SkKmKart.BCTyp).
    /// </summary>
    [Column("BCTyp")]
    [Description("Typ čárového kódu. Doplňuje se z kmenové karty (proměnná SkKmKart.BCTyp).")]
    public string BarCodeType { get; set; }

    /// <summary>
    /// Typ záruční doby. Doplňuje se z kmenové
    /// karty (proměnná SkKmKart.TypZarDoby).
    /// </summary>
    [Column("TypZarDoby")]
    [Description("Typ záruční doby. Doplňuje se z kmenové karty (proměnná SkKmKart.TypZarDoby).")]
    public string WarrantyType { get; set; }

    /// <summary>
    /// Záruční doba. Doplňuje se z kmenové karty (proměnná SkKmKart.ZarDoba).
    /// </summary>
    [Column("ZarDoba")]
    [Description("Záruční doba. Doplňuje se z kmenové karty (proměnná SkKmKart.ZarDoba).")]
    public int Warranty { get; set; }

    /// <summary>
    /// Počet měrných jednotek (množství na položce).
    /// </summary>
    [Column("PocetMJ")]
    [Description("Počet měrných jednotek (množství na položce).")]
    public decimal Amount { get; set; }

    /// <summary>
    /// Jednotková nákupní nebo prodejní cena podle povahy zdrojového
    /// dokladu (příjem, výdej) vyjádřená v domácí měně.
    /// </summary>
    [Column("Cena")]
    [Description("Jednotková nákupní nebo prodejní cena podle povahy zdrojového dokladu (příjem, výdej) vyjádřená v domácí měně.")]
    public decimal UnitPriceHc { get; set; }

    /// <summary>
    /// Sazba DPH
    /// </summary>
    [Column("DPH")]
    [Description("Sazba DPH")]
    public decimal VatRate { get; set; }

    /// <summary>
    /// Typ ceny
    /// </summary>
    [Column("CenaTyp")]
    [Description("Typ ceny")]
    public int PriceType { get; set; }

    /// <summary>
    /// Počet měrných jednotek podřízené položky na jednu měrnou jednotku
    /// nadřazené položky. V případě neexistence nadřazené položky (MasterCisl=0)
    /// je rovno 1.
    /// </summary>
    [Column("MJNaSadu")]
    [Description("Počet měrných jednotek podřízené položky na jednu měrnou jednotku nadřazené položky. V případě neexistence nadřazené položky (MasterCisl=0) je rovno 1.")]
    public decimal SubItemAmount { get; set; }

    /// <summary>
    /// Počet desetinných míst v měrné jednotce.
    /// Doplňuje se z kmenové karty (proměnná SkKmKart.DesMist).
    /// </summary>
    [Column("SizeDecima")]
    [Description("Počet desetinných míst v měrné jednotce. Doplňuje se z kmenové karty (proměnná SkKmKart.DesMist).")]
    public int DecimalPlacesMeasureUnit { get; set; }

    /// <summary>
    /// Procentuální sleva na položce
    /// </summary>
    [Column("Sleva")]
    [Description("Procentuální sleva na položce")]
    public decimal DiscountPercentage { get; set; }

    /// <summary>
    /// Zkratka. Výchozí hodnota se doplňuje z
    /// kmenové karty (proměnná SkKmKart.Zkrat).
    /// </summary>
    [Column("Zkratka")]
    [Description("Zkratka. Výchozí hodnota se doplňuje z kmenové karty (proměnná SkKmKart.Zkrat).")]
    public string ShortCut { get; set; }

    /// <summary>
    /// Pořadí položky v dokladu
    /// </summary>
    [Column("Poradi")]
    [Description("Pořadí položky v dokladu")]
    public int Sequence { get; set; }

    /// <summary>
    /// Zkratka činnosti
    /// </summary>
    [Column("Cinnost")]
    [Description("Zkratka činnosti")]
    public string Operation_FK { get; set; }

    /// <summary>
    /// Zkratka zakázky
    /// </summary>
    [Column("Zakazka")]
    [Description("Zkratka zakázky")]
    public string JobOrder_FK { get; set; }

    /// <summary>
    /// Zkratka střediska
    /// </summary>
    [Column("Stredisko")]
    [Description("Zkratka střediska")]
    public string Centre_FK { get; set; }

    /// <summary>
    /// Zkratka cenové hladiny (vazební proměnná SkSezCen.Zkrat) ceníkového
    /// skladu (proměnná SkSezPol.CenikSklad), z níž byla vrácena prodejní
    /// cena zásoby na položku dokladu. Pokud je hodnota proměnné rovna
    /// řetězci „základní“, tak cena na položku byla dosazena ze základní cenové
    /// hladiny ceníkového skladu.
    /// Z důvodu existence pouze prodejních ceníků je možné definovat cenovou
    /// hladinu na těchto dokladech:
    /// </summary>
    [Column("CenovaHlad")]
    [Description("Zkratka cenové hladiny (vazební proměnná SkSezCen.Zkrat) ceníkového skladu (proměnná SkSezPol.CenikSklad), z níž byla vrácena prodejní cena zásoby na položku dokladu. Pokud je hodnota proměnné rovna řetězci „základní“, tak cena na položku byla dosazena ze základní cenové hladiny ceníkového skladu. Z důvodu existence pouze prodejních ceníků je možné definovat cenovou hladinu na těchto dokladech:")]
    public string PriceLevel_FK { get; set; }

    /// <summary>
    /// ID ceníkového skladu (vazební proměnná SkSezSkl.Číslo).
    /// V případě, že hodnota proměnné CenikSklad je rovna nule, tak se jedná o
    /// "základní" ceník, který je totožný se skladem zásoby (proměnná SkSezPol.CSkladu).
    /// Ceník má smysl definovat na stejných dokladech jako cenovou hladinu (proměnná
    /// SkSezPol.CenovaHlad).
    /// </summary>
    [Column("CenikSklad")]
    [Description("ID ceníkového skladu (vazební proměnná SkSezSkl.Číslo). V případě, že hodnota proměnné CenikSklad je rovna nule, tak se jedná o \"základní\" ceník, který je totožný se skladem zásoby (proměnná SkSezPol.CSkladu). Ceník má smysl definovat na stejných dokladech jako cenovou hladinu (proměnná SkSezPol.CenovaHlad).")]
    public int PriceList_FK { get; set; }

    /// <summary>
    /// Poznámka
    /// </summary>
    [Column("Poznamka")]
    [Description("Poznámka")]
    public string Note { get; set; }

    /// <summary>
    /// PLU. Doplňuje se z kmenové karty (proměnná SkKmKart.UzivCode).
    /// </summary>
    [Column("PLU")]
    [Description("PLU. Doplňuje se z kmenové karty (proměnná SkKmKart.UzivCode).")]
    public string Plu { get; set; }

    /// <summary>
    /// Ano = skladový doklad je vratka (pouze u prodejky nebo vydaného dodacího listu)
    /// Ne = skladový doklad není vratka
    /// </summary>
    [Column("Vratka")]
    [Description("Ano = skladový doklad je vratka (pouze u prodejky nebo vydaného dodacího listu)Ne = skladový doklad není vratka")]
    public bool IsReverse { get; set; }

    /// <summary>
    /// Účet Má dáti (MD) (vazební proměnná proměnná UcOsnova.Ucet).
    /// </summary>
    [Column("UcetMD")]
    [Description("Účet Má dáti (MD) (vazební proměnná proměnná UcOsnova.Ucet).")]
    public string AccountDebits_FK { get; set; }

    /// <summary>
    /// Účet Dal (D) (vazební proměnná UcOsnova.Ucet).
    /// </summary>
    [Column("UcetD")]
    [Description("Účet Dal (D) (vazební proměnná UcOsnova.Ucet).")]
    public string AccountCredits_FK { get; set; }

    /// <summary>
    /// Jednotková nákupní nebo prodejní cena podle povahy zdrojového dokladu (příjem, výdej)
    /// vyjádřená v cizí měně (v měně vystavení dokladu).
    /// </summary>
    [Column("Valuty")]
    [Description("Jednotková nákupní nebo prodejní cena podle povahy zdrojového dokladu (příjem, výdej) vyjádřená v cizí měně (v měně vystavení dokladu).")]
    public decimal UnitPrice { get; set; }

    /// <summary>
    /// Datum skladového pohybu. Hodnota se do položky přebírá z proměnné SkSezDok.DatSkPoh.
    /// </summary>
    [Column("DatSkPoh")]
    [Description("Datum skladového pohybu. Hodnota se do položky přebírá z proměnné SkSezDok.DatSkPoh.")]
    public DateTime DateOfStockMovement { get; set; }

    /// <summary>
    /// Ano = došlo k rozpuštění vedlejších nákladů do pořizovací ceny položky
    /// </summary>
    [Column("Naklady")]
    [Description("Ano = došlo k rozpuštění vedlejších nákladů do pořizovací ceny položky")]
    public bool IsCosts { get; set; }

    /// <summary>
    /// Povaha transakce
    /// </summary>
    [Column("TypTrans")]
    [Description("Povaha transakce")]
    public string TransactionType { get; set; }

    /// <summary>
    /// Země původu. Výchozí hodnota se doplňuje z kmenové karty (proměnná SkKmKart.KodStPuv).
    /// </summary>
    [Column("KodStPuv")]
    [Description("Země původu. Výchozí hodnota se doplňuje z kmenové karty (proměnná SkKmKart.KodStPuv).")]
    public string CountryOfOrigin_FK { get; set; }

    /// <summary>
    /// Hmotnost. Výchozí hodnota se doplňuje z kmenové karty (proměnná SkKmKart.Hmotnost).
    /// </summary>
    [Column("Hmotnost")]
    [Description("Hmotnost. Výchozí hodnota se doplňuje z kmenové karty (proměnná SkKmKart.Hmotnost).")]
    public decimal Weight { get; set; }

    /// <summary>
    /// Oprava fakturační ceny ve výkazu Intrastat
    /// </summary>
    [Column("IstOprCeny")]
    [Description("Oprava fakturační ceny ve výkazu Intrastat")]
    public decimal IntrastatCorrectionPrice { get; set; }

    /// <summary>
    /// Cena zadaná uživatelem
    /// </summary>
    [Column("CenaUziv")]
    [Description("Cena zadaná uživatelem")]
    public bool IsUserPrice { get; set; }

    /// <summary>
    /// Měrná (vedlejší) jednotka pohybu (SkKmKart.MJ1 nebo MJ2).
    /// Pokud je množství na položce vyjádřeno pouze v hlavní jednotce, tak prázdné.
    /// </summary>
    [Column("MJPoh")]
    [Description("Měrná (vedlejší) jednotka pohybu (SkKmKart.MJ1 nebo MJ2). Pokud je množství na položce vyjádřeno pouze v hlavní jednotce, tak prázdné.")]
    public string MovementUnit { get; set; }

    /// <summary>
    /// Počet měrných jednotek pohybu zaokrouhlený na počet desetinných miste dle hodnoty proměnné SizeDecPoh.
    /// </summary>
    [Column("PocetMJPoh")]
    [Description("Počet měrných jednotek pohybu zaokrouhlený na počet desetinných míst dle hodnoty proměnné SizeDecPoh.")]
    public decimal AmountMovementUnit { get; set; }

    /// <summary>
    /// Koeficient pohybu (PocetMJ/PocetMJPoh). Jedná se o převodní poměr mezi hlavní (PocetMJ) a vedlejší
    /// jednotkou pohybu (PocetMJPoh).
    /// </summary>
    [Column("KoefPoh")]
    [Description("Koeficient pohybu (PocetMJ/PocetMJPoh). Jedná se o převodní poměr mezi hlavní (PocetMJ) a vedlejší jednotkou pohybu (PocetMJPoh).")]
    public decimal CoefficientMovementUnit { get; set; }

    /// <summary>
    /// Jednotková cena za měrnou jednotku pohybu
    /// (Cena * KoefPoh nebo Valuty * KoefPoh v závislosti na měně dokladu)
    /// </summary>
    [Column("CenaPoh")]
    [Description("Jednotková cena za měrnou jednotku pohybu (Cena * KoefPoh nebo Valuty * KoefPoh v závislosti na měně dokladu)")]
    public decimal PriceMovementUnit { get; set; }

    /// <summary>
    /// Zvláštní režim DPH
    /// </summary>
    [Column("ZvlRezim")]
    [Description("Zvláštní režim DPH")]
    public int VatSpecialRegime { get; set; }

    /// <summary>
    /// Sazba DPH pro zvláštní režim
    /// </summary>
    [Column("ZvlDPH")]
    [Description("Sazba DPH pro zvláštní režim")]
    public decimal VatRateSpecialRegime { get; set; }

    /// <summary>
    /// Režim EET
    /// </summary>
    [Column("RezimEET")]
    [Description("Režim EET")]
    public int EetRegime { get; set; }   

}
