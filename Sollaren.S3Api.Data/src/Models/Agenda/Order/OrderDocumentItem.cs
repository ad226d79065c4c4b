using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;

namespace Sollaren.S3Api.Data.Models.Agenda.Order;

/// <summary>
/// Položky objednávkových dokladů, rezervací, servisů, oprav, zálohových faktur a typů faktur přijatých a vydaných
/// </summary>
[Table("ObPolObj")]
[Description("Položky objednávkových dokladů, rezervací, servisů, oprav, zálohových faktur a typů faktur přijatých a vydaných")]
public class OrderDocumentItem
{
    /// <summary>
    /// ID dokladu
    /// </summary>
    [Column("Cislo")]
    [Description("ID dokladu")]
    public int OrderDocument_FK { get; set; }

    /// <summary>
    /// Popisná proměnná, která určuje rok agendy
    /// </summary>
    [Column("Year")]
    [Description("Rok agendy")]
    public int Year { get; set; }

    /// <summary>
    /// Popis položky. Výchozí hodnota se doplňuje z kmenové karty skladové zásoby (proměnná SkKmKart.NazZaas) nebo z kmenové karty neskladové zásoby (SkSezZas.NazPolOd).
    /// </summary>
    [Column("Popis")]
    [Description("Popis položky")]
    public string? Description { get; set; }

    ///<summary>
    /// Poznámka. Výchozí hodnota se doplňuje z kmenové karty skladové zásoby (proměnná SkKmKart.Poznamka) nebo z kmenové karty neskladové zásoby (SkSezZas.Poznamka).
    ///<para/>
    /// U objednávky přijaté systém Money nabízí funkci automatické tvorby zákaznické objednávky (při převodu z nabídky). Pokud příznak Popisovat objednávky je nastaven na variantu Ano, tak se textace poznámky položky v nabídce doplní do položek zakázkové objednávky včetně poznámek k jednotlivým položkám nabídky (ObSezObj.icSUP_POZNAMKA jako hlavička a ObPolObj.icSUP_POZNAMKA ve zpracovávané nabídce).
    /// </summary>
    [Column("Poznamka")]
    [Description("Poznámka")]
    public string? Note { get; set; }

    /// <summary>
    /// ID adresy
    /// </summary>
    [Column("AdrCislo")]
    [Description("ID adresy")]
    public int Company_FK { get; set; }

    /// <summary>
    /// Název adresy
    /// </summary>
    [Column("AdrNazev")]
    [Description("Název adresy")]
    public string? Name { get; set; }

    /// <summary>
    /// Ulice adresy
    /// </summary>
    [Column("AdrUlice")]
    [Description("Ulice adresy")]
    public string? Street { get; set; }

    /// <summary>
    /// Město (obec) adresy
    /// </summary>
    [Column("AdrMesto")]
    [Description("Město (obec) adresy")]
    public string? Municipality { get; set; }

    /// <summary>
    /// PSČ adresy
    /// </summary>
    [Column("AdrPsc")]
    [Description("PSČ adresy")]
    public string? PostalCode { get; set; }

    /// <summary>
    /// Stát adresy
    /// </summary>
    [Column("AdrStat")]
    [Description("Stát adresy")]
    public string? Country { get; set; }

    /// <summary>
    /// IČ firmy
    /// </summary>
    [Column("AdrICO")]
    [Description("IČ firmy")]
    public string? IdentificationNumber { get; set; }

    /// <summary>
    /// DIČ / IČ DPH firmy
    /// </summary>
    [Column("AdrDIC")]
    [Description("DIČ / IČ DPH firmy")]
    public string? VatIdentificationNumber { get; set; }

    /// <summary>
    /// DIČ firmy v SK verzi
    /// </summary>
    [Column("AdrDICSK")]
    [Description("DIČ firmy v SK verzi")]
    public string? VatIdentificationNumberSk { get; set; }

    /// <summary>
    /// Kontaktní osoba (jednatel)
    /// </summary>
    [Column("AdrJmeno")]
    [Description("Kontaktní osoba (jednatel)")]
    public string? ContactPersonName { get; set; }

    /// <summary>
    /// ID kmenové karty
    /// </summary>
    [Column("CisloZas")]
    [Description("ID kmenové karty")]
    public int Article_FK { get; set; }

    /// <summary>
    /// Význam proměnné:
    /// <br/>
    /// - číslo skladu (vazební proměnná SkSezSkl.Číslo), pokud se roz¬hoduje o dodávce skladové zásoby
    /// <br/>
    /// - číslo nákladového střediska (vazební proměnná SkSezNak.Číslo), pokud se roz¬hoduje o dodávce nakladatelné zásoby
    /// </summary>
    [Column("Sklad")]
    [Description("Význam proměnné:")]
    public int Warehouse_FK { get; set; }

    /// <summary>
    /// Počet měrných jednotek (množství na položce).
    /// </summary>
    [Column("PocetMJ")]
    [Description("Počet měrných jednotek (množství na položce).")]
    public decimal Amount { get; set; }

    /// <summary>
    /// Počet měrných jednotek, které zbývá vyřídit
    /// </summary>
    [Column("ZbyvaMJ")]
    [Description("Počet měrných jednotek, které zbývá vyřídit")]
    public decimal RemainAmount { get; set; }

    /// <summary>
    /// Jednotková nákupní nebo prodejní cena podle povahy zdrojového dokladu (příjem, výdej) vyjádřená v domácí měně.
    /// </summary>
    [Column("Cena")]
    [Description("Jednotková nákupní nebo prodejní cena podle povahy zdrojového dokladu (příjem, výdej) vyjádřená v domácí měně.")]
    public decimal UnitPriceHc { get; set; }

    /// <summary>
    /// Sazba DPH
    /// </summary>
    [Column("SazbaDPH")]
    [Description("Sazba DPH")]
    public decimal VatRate { get; set; }

    /// <summary>
    /// Typ ceny
    /// </summary>
    [Column("CenasDPH")]
    [Description("Typ ceny")]
    public int PriceType { get; set; }

    /// <summary>
    /// Procentuální sleva na položce
    /// </summary>
    [Column("Sleva")]
    [Description("Procentuální sleva na položce")]
    public decimal DiscountPercentage { get; set; }

    /// <summary>
    /// Předpokládaná pořizovací cena (pouze objednávka přijatá, nabídka vydaná, poptávka přijatá a zálohová faktura vydaná).
    /// </summary>
    [Column("PredPC")]
    [Description("Předpokládaná pořizovací cena (pouze objednávka přijatá, nabídka vydaná, poptávka přijatá a zálohová faktura vydaná).")]
    public decimal EstimatedPurchasePrice { get; set; }

    /// <summary>
    /// Datum vystavení objednávkového dokladu
    /// </summary>
    [Column("Vystaveno")]
    [Description("Datum vystavení objednávkového dokladu")]
    public DateTime DateOfIssue { get; set; }

    /// <summary>
    /// Datum 'vyřídit nejdříve(expedice)'. Proměnná určuje, od jakého data je možné začít položku nejdříve vyřizovat.
    /// </summary>
    [Column("VyriditNej")]
    [Description("Datum 'vyřídit nejdříve(expedice)'. Proměnná určuje, od jakého data je možné začít položku nejdříve vyřizovat.")]
    public DateTime DateOfSettleFirst { get; set; }

    /// <summary>
    /// Datum 'vyřídit do'. Proměnná určuje, do jakého data se má položka vyřídit. Výchozí hodnota proměnné je rovna hodnotě proměnné ObSezObj.Vyridit do z hlavičky objednávkového dokladu.
    /// </summary>
    [Column("Vyriditdo")]
    [Description("Datum 'vyřídit do'. Proměnná určuje, do jakého data se má položka vyřídit. Výchozí hodnota proměnné je rovna hodnotě proměnné ObSezObj.Vyridit do z hlavičky objednávkového dokladu.")]
    public DateTime DateOfSettleBy { get; set; }

    /// <summary>
    /// Datum vyřízení položky
    /// </summary>
    [Column("Vyrizeno")]
    [Description("Datum vyřízení položky")]
    public DateTime DateOfSettled { get; set; }

    /// <summary>
    /// Číslo položky objednávkového dokladu. V případě manuálních rezervací a objednávek nabývá nulové hodnoty.
    /// </summary>
    [Column("CisloPoloz")]
    [Description("Číslo položky objednávkového dokladu. V případě manuálních rezervací a objednávek nabývá nulové hodnoty.")]
    public int Number { get; set; }

    /// <summary>
    /// ID (CisloPoloz) přímo nadřazené položky. Při neexistenci nadřazené položky je rovno nule.
    /// </summary>
    [Column("MasterCisl")]
    [Description("ID (CisloPoloz) přímo nadřazené položky. Při neexistenci nadřazené položky je rovno nule.")]
    public int MasterNumber { get; set; }

    /// <summary>
    /// Měrná jednotka zásoby. Doplňuje se z kmenové karty (proměnná SkKmKart.MJ).
    /// </summary>
    [Column("MJ")]
    [Description("Měrná jednotka zásoby. Doplňuje se z kmenové karty (proměnná SkKmKart.MJ).")]
    public string? AmountUnit { get; set; }

    /// <summary>
    /// Katalogové označení. Výchozí hodnota se doplňuje z kmenové karty (proměnná SkKmKart.Katalog).
    /// </summary>
    [Column("Katalog")]
    [Description("Katalogové označení. Výchozí hodnota se doplňuje z kmenové karty (proměnná SkKmKart.Katalog).")]
    public string? Catalogue { get; set; }

    /// <summary>
    /// Čárový kód. Doplňuje se z kmenové karty (proměnná SkKmKart.BarCode).
    /// </summary>
    [Column("BarCode")]
    [Description("Čárový kód. Doplňuje se z kmenové karty (proměnná SkKmKart.BarCode).")]
    public string? BarCode { get; set; }

    /// <summary>
    /// Typ čárového kódu. Doplňuje se z kmenové karty (proměnná SkKmKart.BCTyp).
    /// </summary>
    [Column("BCTyp")]
    [Description("Typ čárového kódu. Doplňuje se z kmenové karty (proměnná SkKmKart.BCTyp).")]
    public string? BarCodeType { get; set; }

    /// <summary>
    /// Typ záruční doby. Doplňuje se z kmenové karty (proměnná SkKmKart.TypZarDoby).
    /// </summary>
    [Column("TypZarDoby")]
    [Description("Typ záruční doby. Doplňuje se z kmenové karty (proměnná SkKmKart.TypZarDoby).")]
    public string? WarrantyType { get; set; }

    /// <summary>
    /// Záruční doba. Doplňuje se z kmenové karty (proměnná SkKmKart.ZarDoba).
    /// </summary>
    [Column("ZarDoba")]
    [Description("Záruční doba. Doplňuje se z kmenové karty (proměnná SkKmKart.ZarDoba).")]
    public int Warranty { get; set; }

    /// <summary>
    /// Počet měrných jednotek podřízené položky na jednu měrnou jednotku nadřazené položky. V případě neexistence nadřazené položky (MasterCisl=0) je rovno 1.
    /// </summary>
    [Column("MJNaSadu")]
    [Description("Počet měrných jednotek podřízené položky na jednu měrnou jednotku nadřazené položky. V případě neexistence nadřazené položky (MasterCisl=0) je rovno 1.")]
    public decimal SubItemAmount { get; set; }

    /// <summary>
    /// Počet desetinných míst v měrné jednotce. Doplňuje se z kmenové karty (proměnná SkKmKart.DesMist).
    /// </summary>
    [Column("SizeDecima")]
    [Description("Počet desetinných míst v měrné jednotce. Doplňuje se z kmenové karty (proměnná SkKmKart.DesMist).")]
    public int DecimalPlacesMeasureUnit { get; set; }

    /// <summary>
    /// Zkratka. Výchozí hodnota se doplňuje z kmenové karty (proměnná SkKmKart.Zkrat).
    /// </summary>
    [Column("Zkratka")]
    [Description("Zkratka. Výchozí hodnota se doplňuje z kmenové karty (proměnná SkKmKart.Zkrat).")]
    public string? ShortCut { get; set; }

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
    public string? Operation_FK { get; set; }

    /// <summary>
    /// Zkratka zakázky
    /// </summary>
    [Column("Zakazka")]
    [Description("Zkratka zakázky")]
    public string? JobOrder_FK { get; set; }

    /// <summary>
    /// Zkratka střediska
    /// </summary>
    [Column("Stredisko")]
    [Description("Zkratka střediska")]
    public string? Centre_FK { get; set; }

    /// <summary>
    /// Zkratka cenové hladiny (vazební proměnná SkSezCen.Zkrat) ceníkového skladu (proměnná SkSezPol.CenikSklad), z níž byla vrácena prodejní cena zásoby na položku dokladu.
    /// </summary>
    [Column("CenovaHlad")]
    [Description("Zkratka cenové hladiny (vazební proměnná SkSezCen.Zkrat) ceníkového skladu (proměnná SkSezPol.CenikSklad), z níž byla vrácena prodejní cena zásoby na položku dokladu.")]
    public string? PriceLevel_FK { get; set; }

    /// <summary>
    /// ID ceníkového skladu (vazební proměnná SkSezSkl.Číslo).
    /// </summary>
    [Column("CenikSklad")]
    [Description("ID ceníkového skladu (vazební proměnná SkSezSkl.Číslo).")]
    public int PriceList_FK { get; set; }

    /// <summary>
    /// Informace o tom, zda položka se zásobou se nemá rezervovat (nebude zařazena do seznamu rezervací).V případě, že Druh dokl. = {X, Y}, tak je proměnná vždy nastavena na variantu 'Ano'(nerezervovat).
    /// </summary>
    [Column("NeRezervov")]
    [Description("Informace o tom, zda položka se zásobou se nemá rezervovat (nebude zařazena do seznamu rezervací).V případě, že Druh dokl. = {X, Y}, tak je proměnná vždy nastavena na variantu 'Ano'(nerezervovat).")]
    public bool IsNotReserved { get; set; }

    /// <summary>
    /// PLU. Doplňuje se z kmenové karty (proměnná SkKmKart.UzivCode).
    /// </summary>
    [Column("PLU")]
    [Description("PLU. Doplňuje se z kmenové karty (proměnná SkKmKart.UzivCode).")]
    public string? Plu { get; set; }

    /// <summary>
    /// Jednotková nákupní nebo prodejní cena podle povahy zdrojového dokladu (příjem, výdej) vyjádřená v cizí měně (v měně vystavení dokladu).
    /// </summary>
    [Column("Valuty")]
    [Description("Jednotková nákupní nebo prodejní cena podle povahy zdrojového dokladu (příjem, výdej) vyjádřená v cizí měně (v měně vystavení dokladu).")]
    public decimal UnitPrice { get; set; }

    /// <summary>
    /// Povaha transakce
    /// </summary>
    [Column("TypTrans")]
    [Description("Povaha transakce")]
    public string? TransactionType { get; set; }

    /// <summary>
    /// Země původu. Výchozí hodnota se doplňuje z kmenové karty (proměnná SkKmKart.KodStPuv).
    /// </summary>
    [Column("KodStPuv")]
    [Description("Země původu. Výchozí hodnota se doplňuje z kmenové karty (proměnná SkKmKart.KodStPuv).")]
    public string? CountryOfOrigin_FK { get; set; }

    ///<summary>
    /// Hmotnost (určeno pro skladové i neskladové položky). U skladové položky se výchozí hodnota doplňuje z kmenové karty (proměnná SkKmKart.Hmotnost).
    /// </summary>
    [Column("Hmotnost")]
    [Description("Hmotnost (určeno pro skladové i neskladové položky). U skladové položky se výchozí hodnota doplňuje z kmenové karty (proměnná SkKmKart.Hmotnost).")]
    public decimal Weight { get; set; }

    /// <summary>
    /// Výrobní číslo (určeno pouze pro neskladové položky)
    /// </summary>
    [Column("VyrobniCis")]
    [Description("Výrobní číslo (určeno pouze pro neskladové položky)")]
    public string? SerialNumber { get; set; }

    /// <summary>
    /// Datum exspirace (určeno pouze pro neskladové položky)
    /// </summary>
    [Column("DatExp")]
    [Description("Datum exspirace (určeno pouze pro neskladové položky)")]
    public DateTime DateOfExpiration { get; set; }

    /// <summary>
    /// Datum nákupu (určeno pouze pro neskladové položky)
    /// </summary>
    [Column("DatNakupu")]
    [Description("Datum nákupu (určeno pouze pro neskladové položky)")]
    public DateTime DateOfPurchase { get; set; }

    /// <summary>
    /// ID adresy dodavatele - viz proměnná AdresarF.Cislo (určeno pouze pro neskladové položky)
    /// </summary>
    [Column("Dodavatel")]
    [Description("ID adresy dodavatele - viz proměnná AdresarF.Cislo (určeno pouze pro neskladové položky)")]
    public int Supplier_FK { get; set; }

    /// <summary>
    /// Cena zadaná uživatelem
    /// </summary>
    [Column("CenaUziv")]
    [Description("Cena zadaná uživatelem")]
    public bool IsUserPrice { get; set; }

    /// <summary>
    /// Měrná (vedlejší) jednotka pohybu (SkKmKart.MJ1 nebo MJ2). Pokud je množství na položce vyjádřeno pouze v hlavní jednotce, tak prázdné.
    /// </summary>
    [Column("MJPoh")]
    [Description("Měrná (vedlejší) jednotka pohybu (SkKmKart.MJ1 nebo MJ2). Pokud je množství na položce vyjádřeno pouze v hlavní jednotce, tak prázdné.")]
    public string? MovementUnit { get; set; }

    /// <summary>
    /// Počet měrných jednotek pohybu zaokrouhlený na počet desetinných míst dle hodnoty proměnné SizeDecPoh.
    /// </summary>
    [Column("PocetMJPoh")]
    [Description("Počet měrných jednotek pohybu zaokrouhlený na počet desetinných míst dle hodnoty proměnné SizeDecPoh.")]
    public decimal AmountMovementUnit { get; set; }

    /// <summary>
    /// Koeficient pohybu (PocetMJ/PocetMJPoh). Jedná se o převodní poměr mezi hlavní (PocetMJ) a vedlejší jednotkou pohybu (PocetMJPoh).
    /// </summary>
    [Column("KoefPoh")]
    [Description("Koeficient pohybu (PocetMJ/PocetMJPoh). Jedná se o převodní poměr mezi hlavní (PocetMJ) a vedlejší jednotkou pohybu (PocetMJPoh).")]
    public decimal CoefficientMovementUnit { get; set; }

    /// <summary>
    /// Jednotková cena za měrnou jednotku pohybu (Cena * KoefPoh nebo Valuty * KoefPoh v závislosti na měně dokladu)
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
    /// Předmět plnění DPH
    /// </summary>
    [Column("PredmPln")]
    [Description("Předmět plnění DPH")]
    public string? ReverseChargeCode_FK { get; set; }
}
