/*
 * Maps one row of ObPolObj, the item table shared by order documents, reservations, service and
 * repair records, proforma invoices and invoice types, onto a data-only class. Document_FK with
 * Year ties an item to its header. Number and MasterNumber form a parent-child hierarchy, in which
 * SubItemAmount gives the units of a child per unit of its parent. Many descriptive columns are
 * described as filled in from the stock card that Article_FK identifies. Quantities can also be
 * kept in a secondary movement unit, related to the main unit by a stored coefficient.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;

namespace Sollaren.S3Api.Data.Models.Agenda.Invoicing;

[Table("ObPolObj"), Description("Položky objednávkových dokladů, rezervací, servisů, oprav, zálohových faktur a typů faktur přijatých a vydaných")]
public class ProformaItem
{
    #region document relations

    /// <summary>
    /// The table holds items of several document kinds, and this class has no document-kind column,
    /// so Document_FK alone does not say which header table it refers to.
    /// </summary>
    [Column("Cislo"), Description("ID dokladu")]
    public int Document_FK { get; set; }

    [Column("Year"), Description("Rok agendy")]
    public int Year { get; set; }

    [Column("Popis"), Description("Popis položky")]
    public string Description { get; set; }

    [Column("Poznamka"), Description("Poznámka")]
    public string Note { get; set; }

    /// <summary>
    /// The columns whose descriptions mention SkKmKart take their default values from the stock
    /// card this ID points to.
    /// </summary>
    [Column("CisloZas"), Description("ID kmenové karty")]
    public int Article_FK { get; set; }

    [Column("Sklad"),
     Description(
         "Význam proměnné:"
     )
    ]
    public int Warehouse_FK { get; set; }

    [Column("PocetMJ"), Description("Počet měrných jednotek (množství na položce).")]
    public decimal Amount { get; set; }

    /// <summary>
    /// Counts the units of Amount still to be settled. For example, ordering 10 and settling 4
    /// leaves 6, and DateOfSettled records when the item was settled.
    /// </summary>
    [Column("ZbyvaMJ"), Description("Počet měrných jednotek, které zbývá vyřídit")]
    public decimal RemainAmount { get; set; }

    /// <summary>
    /// Whether this home-currency price is a purchase or a sale price follows the kind of source
    /// document. UnitPrice (Valuty) holds the price in the document's currency.
    /// </summary>
    [Column("Cena"), Description("Jednotková nákupní nebo prodejní cena podle povahy zdrojového dokladu (příjem, výdej) vyjádřená v domácí měně.")]
    public decimal UnitPriceHc { get; set; }

    [Column("SazbaDPH"), Description("Sazba DPH")]
    public decimal VatRate { get; set; }

    /// <summary>
    /// Maps column CenasDPH. The meaning of its int values is not defined in this class.
    /// </summary>
    [Column("CenasDPH"), Description("Typ ceny")]
    public int PriceType { get; set; }

    [Column("Sleva"), Description("Procentuální sleva na položce")]
    public decimal DiscountPercentage { get; set; }

    [Column("PredPC"),
     Description(
         "Předpokládaná pořizovací cena (pouze objednávka přijatá, nabídka vydaná, poptávka přijatá a zálohová faktura vydaná)."
     )
    ]
    public decimal EstimatedPurchasePrice { get; set; }

    [Column("Vystaveno"), Description("Datum vystavení objednávkového dokladu")]
    public DateTime DateOfIssue { get; set; }

    /// <summary>
    /// This date and DateOfSettleBy bound the window in which the item may be processed. Per its
    /// description, DateOfSettleBy defaults to the settle-by date on the document header.
    /// </summary>
    [Column("VyriditNej"),
     Description(
         "Datum \"vyřídit nejdříve(expedice)\". Proměnná určuje, od jakého data je možné začít položku nejdříve vyřizovat."
     )
    ]
    public DateTime DateOfSettleFirst { get; set; }

    [Column("Vyriditdo"),
     Description(
         "Datum \"vyřídit do\". Proměnná určuje, do jakého data se má položka vyřídit. Výchozí hodnota proměnné je rovna hodnotě proměnné ObSezObj.Vyridit do z hlavičky objednávkového dokladu."
     )
    ]
    public DateTime DateOfSettleBy { get; set; }

    [Column("Vyrizeno"), Description("Datum vyřízení položky")]
    public DateTime DateOfSettled { get; set; }

    /// <summary>
    /// Zero for manual reservations and orders, so several items can share the value 0.
    /// MasterNumber refers to a parent's CisloPoloz and is zero for top-level items.
    /// </summary>
    [Column("CisloPoloz"), Description("Číslo položky objednávkového dokladu. V případě manuálních rezervací a objednávek nabývá nulové hodnoty.")]
    public int Number { get; set; }

    [Column("MasterCisl"),
     Description("ID (CisloPoloz) přímo nadřazené položky. Při neexistenci nadřazené položky je rovno nule.")
    ]
    public int MasterNumber { get; set; }

    [Column("MJ"),
     Description("Měrná jednotka zásoby. Doplňuje se z kmenové karty (proměnná SkKmKart.MJ).")
    ]
    public string AmountUnit { get; set; }

    [Column("Katalog"),
     Description(
         "Katalogové označení. Výchozí hodnota se doplňuje z kmenové karty (proměnná SkKmKart.Katalog)."
     )
    ]
    public string Catalogue { get; set; }

    [Column("BarCode"),
     Description("Čárový kód. Doplňuje se z kmenové karty (proměnná SkKmKart.BarCode).")
    ]
    public string BarCode { get; set; }

    [Column("BCTyp"),
     Description("Typ čárového kódu. Doplňuje se z kmenové karty (proměnná SkKmKart.BCTyp).")
    ]
    public string BarCodeType { get; set; }

    [Column("TypZarDoby"),
     Description("Typ záruční doby. Doplňuje se z kmenové karty (proměnná SkKmKart.TypZarDoby).")
    ]
    public string WarrantyType { get; set; }

    [Column("ZarDoba"),
     Description("Záruční doba. Doplňuje se z kmenové karty (proměnná SkKmKart.ZarDoba).")
    ]
    public int Warranty { get; set; }

    /// <summary>
    /// Gives the units of this child per unit of its parent. With SubItemAmount 3 and a parent of 2
    /// units, the child covers 6 units. Top-level items (MasterNumber 0) carry 1.
    /// </summary>
    [Column("MJNaSadu"),
     Description(
         "Počet měrných jednotek podřízené položky na jednu měrnou jednotku nadřazené položky. V případě neexistence nadřazené položky (MasterCisl=0) je rovno 1."
     )
    ]
    public decimal SubItemAmount { get; set; }

    /// <summary>
    /// The number of decimal places allowed for quantities in the item's unit, taken from the stock
    /// card's DesMist. This class does not round the decimal Amount itself.
    /// </summary>
    [Column("SizeDecima"),
     Description(
         "Počet desetinných míst v měrné jednotce. Doplňuje se z kmenové karty (proměnná SkKmKart.DesMist)."
     )
    ]
    public int DecimalPlacesMeasureUnit { get; set; }

    [Column("Zkratka"),
     Description(
         "Zkratka. Výchozí hodnota se doplňuje z kmenové karty (proměnná SkKmKart.Zkrat)."
     )
    ]
    public string ShortCut { get; set; }

    #endregion

    #region additional stuff

    [Column("Poradi"), Description("Pořadí položky v dokladu")]
    public int Sequence { get; set; }

    [Column("Cinnost"), Description("Zkratka činnosti")]
    public string Operation_FK { get; set; }

    [Column("Zakazka"), Description("Zkratka zakázky")]
    public string JobOrder_FK { get; set; }

    [Column("Stredisko"), Description("Zkratka střediska")]
    public string Centre_FK { get; set; }

    [Column("CenovaHlad"),
     Description(
         $"Zkratka cenové hladiny (vazební proměnná SkSezCen.Zkrat) ceníkového skladu (proměnná SkSezPol.CenikSklad), z níž byla vrácena prodejní cena zásoby na položku dokladu. Pokud je hodnota proměnné rovna řetězci „základní“, tak cena na položku byla dosazena ze základní cenové hladiny ceníkového skladu. Z důvodu existence pouze prodejních ceníků je možné definovat cenovou hladinu na těchto dokladech:"
     )
    ]
    public string PriceLevel_FK { get; set; }

    /// <summary>
    /// A value of 0 means the basic price list, which is the stock item's own warehouse.
    /// PriceLevel_FK names the price level within that list from which the sale price was taken.
    /// </summary>
    [Column("CenikSklad"),
     Description(
         "ID ceníkového skladu (vazební proměnná SkSezSkl.Číslo). V případě, že hodnota proměnné CenikSklad je rovna nule, tak se jedná o \"základní\" ceník, který je totožný se skladem zásoby (proměnná SkSezPol.CSkladu). Ceník má smysl definovat na stejných dokladech jako cenovou hladinu (proměnná SkSezPol.CenovaHlad)."
     )
    ]
    public int PriceList_FK { get; set; }

    /// <summary>
    /// The flag is inverted: true keeps an item with stock out of the reservation list.
    /// </summary>
    [Column("NeRezervov"), Description("Informace o tom, zda položka se zásobou se nemá rezervovat (nebude zařazena do seznamu rezervací).")]
    public bool IsNotReserved { get; set; }
    #endregion

    #region inventory additions

    [Column("PLU"), Description("PLU. Doplňuje se z kmenové karty (proměnná SkKmKart.UzivCode).")]
    public string Plu { get; set; }

    [Column("Valuty"),
     Description(
         "Jednotková nákupní nebo prodejní cena podle povahy zdrojového dokladu (příjem, výdej) vyjádřená v cizí měně (v měně vystavení dokladu)."
     )
    ]
    public decimal UnitPrice { get; set; }

    [Column("TypTrans"), Description("Povaha transakce")]
    public string TransactionType { get; set; }

    [Column("KodStPuv"),
     Description(
         "Země původu. Výchozí hodnota se doplňuje z kmenové karty (proměnná SkKmKart.KodStPuv)."
     )
    ]
    public string CountryOfOrigin_FK { get; set; }

    [Column("Hmotnost"),
     Description(
         "Hmotnost (určeno pro skladové i neskladové položky). U skladové položky se výchozí hodnota doplňuje z kmenové karty (proměnná SkKmKart.Hmotnost)."
     )
    ]
    public decimal Weight { get; set; }

    [Column("VyrobniCis"), Description("Výrobní číslo (určeno pouze pro neskladové položky)")]
    public string SerialNumber { get; set; }

    [Column("DatExp"), Description("Datum exspirace (určeno pouze pro neskladové položky)")]
    public DateTime DateOfExpiration { get; set; }

    [Column("DatNakupu"), Description("Datum nákupu (určeno pouze pro neskladové položky)")]
    public DateTime DateOfPurchase { get; set; }

    [Column("Dodavatel"), Description("ID adresy dodavatele - viz proměnná AdresarF.Cislo (určeno pouze pro neskladové položky)")]
    public int Supplier_FK { get; set; }

    [Column("CenaUziv"), Description("Cena zadaná uživatelem")]
    public bool IsUserPrice { get; set; }

    /// <summary>
    /// Empty when the quantity is kept only in the main unit. Otherwise AmountMovementUnit,
    /// CoefficientMovementUnit and PriceMovementUnit describe the same quantity in this secondary
    /// unit.
    /// </summary>
    [Column("MJPoh"),
     Description(
         "Měrná (vedlejší) jednotka pohybu (SkKmKart.MJ1 nebo MJ2). Pokud je množství na položce vyjádřeno pouze v hlavní jednotce, tak prázdné."
     )
    ]
    public string MovementUnit { get; set; }

    [Column("PocetMJPoh"), Description("Počet měrných jednotek pohybu zaokrouhlený na počet desetinných míst dle hodnoty proměnné SizeDecPoh.")]
    public decimal AmountMovementUnit { get; set; }

    /// <summary>
    /// Per the descriptions, the coefficient is Amount / AmountMovementUnit and the movement price
    /// is the unit price times the coefficient. For example, 24 units held as 2 boxes give a
    /// coefficient of 12, and a unit price of 5 gives 60 per box. These values are stored, not
    /// recomputed, so changing Amount alone leaves them as they were.
    /// </summary>
    [Column("KoefPoh"), Description("Koeficient pohybu (PocetMJ/PocetMJPoh). Jedná se o převodní poměr mezi hlavní (PocetMJ) a vedlejší jednotkou pohybu (PocetMJPoh).")]
    public decimal CoefficientMovementUnit { get; set; }

    [Column("CenaPoh"),
     Description("Jednotková cena za měrnou jednotku pohybu (Cena * KoefPoh nebo Valuty * KoefPoh v závislosti na měně dokladu)")
    ]
    public decimal PriceMovementUnit { get; set; }

    /// <summary>
    /// VatRateSpecialRegime is the rate for the special regime held here and is kept apart from
    /// VatRate. ReverseChargeCode_FK maps the same PredmPln column name that IssuedInvoiceItem
    /// uses.
    /// </summary>
    [Column("ZvlRezim"), Description("Zvláštní režim DPH")]
    public int VatSpecialRegime { get; set; }

    [Column("ZvlDPH"), Description("Sazba DPH pro zvláštní režim")]
    public decimal VatRateSpecialRegime { get; set; }

    [Column("PredmPln"), Description("Předmět plnění DPH")]
    public string ReverseChargeCode_FK { get; set; }
    #endregion
}
