/*
 * Maps one row of the VFaktPol table, a line item of an issued invoice, onto a data-only class
 * with no logic of its own. Each property is bound to a column by its Column attribute, and its
 * Description attribute keeps the Czech meaning of that column, which reflection can read back. An
 * item is tied to its invoice by IssuedInvoice_FK together with Year, the year of the agenda the
 * row belongs to. Stock, deposit-deduction and VAT-regime columns sit side by side, and their
 * descriptions say which of them apply depending on Type and IsDeposit.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;

namespace Sollaren.S3Api.Data.Models.Agenda.Invoicing;

[Table("VFaktPol"), Description("Položky faktur vydaných")]
public class IssuedInvoiceItem
{
    /// <summary>
    /// No key attribute is declared in this class, so the mapping that consumes it decides which
    /// column or columns identify the row.
    /// </summary>
    [Column("CisloPoloz"), Description("ID položky")]
    public int Id { get; set; }

    /// <summary>
    /// Links the item to its invoice header through the Cislo column, which is also the column used
    /// on the stock side in the StockItem_FK description below.
    /// </summary>
    [Column("Cislo"), Description("ID dokladu")]
    public int IssuedInvoice_FK { get; set; }

    [Column("Year"), Description("Rok agendy")]
    public int Year { get; set; }

    /// <summary>
    /// Only meaningful when Type is 1: per its description it points to SkSezPol.CisloPoloz on the
    /// rows whose SkSezPol.CDokladu equals this item's Cislo.
    /// </summary>
    [Column("CisloSkPol"), Description("ID skladové položky (SkSezPol.CisloPoloz pro VFaktPol.Cislo = SkSezPol.CDokladu)")]
    public int StockItem_FK { get; set; }

    /// <summary>
    /// Kept as a raw int rather than an enum: 0 marks a non-stock item and 1 a stock item, and this
    /// class does not check for any other value.
    /// </summary>
    [Column("TypePol"),
     Description(
         "Typ položky (určuje, zda se jedná o skladovou položku či nikoliv)" +
         "Hodnoty:" +
         "Normal = 0 .. normální (neskladová) položka" +
         "Stock = 1 .. skladová položka - viz proměnná CisloSkPol"
     )
    ]
    public int Type { get; set; }

    [Column("Popis"), Description("Popis")]
    public string Description { get; set; }

    [Column("Poznamka"), Description("Poznámka")]
    public string Note { get; set; }

    [Column("CisloKat"), Description("Katalog")]
    public string Catalogue { get; set; }

    [Column("TextMJ"), Description("Měrná jednotka")]
    public string AmountUnit { get; set; }

    [Column("PocetMJ"), Description("Počet měrných jednotek")]
    public decimal Amount { get; set; }

    [Column("SazbaDPH"), Description("Sazba DPH")]
    public decimal VatRate { get; set; }

    [Column("Cena"), Description("Jednotková cena v domácí měně")]
    public decimal UnitPriceHc { get; set; }

    [Column("CenaTyp"), Description("Typ ceny")]
    public int PriceType { get; set; }

    /// <summary>
    /// A percentage figure, so 10 means ten percent, not 0.10.
    /// </summary>
    [Column("Sleva"), Description("Sleva v %")]
    public decimal DiscountPercentage { get; set; }

    [Column("Cinnost"), Description("Činnost")]
    public string Operation_FK { get; set; }

    [Column("Poradi"), Description("Pořadí položky")]
    public int Sequence { get; set; }

    [Column("KodDPH"), Description("Členění DPH")]
    public string VatClassification_FK { get; set; }

    [Column("Stredisko"), Description("Středisko")]
    public string Centre_FK { get; set; }

    [Column("Zakazka"), Description("Zakázka")]
    public string JobOrder_FK { get; set; }

    [Column("PredKontac"), Description("Předkontace")]
    public string AccountAssignment_FK { get; set; }

    [Column("TypZaruka"), Description("Typ záruční doby")]
    public string WarrantyType { get; set; }

    [Column("Zaruka"), Description("Délka záruční doby")]
    public int Warranty { get; set; }

    /// <summary>
    /// Document-currency counterpart of UnitPriceHc. The two prices are stored separately, so
    /// changing one does not update the other.
    /// </summary>
    [Column("Valuty"), Description("Jednotková cena v měně dokladu")]
    public decimal UnitPrice { get; set; }

    /// <summary>
    /// True when incidental costs were spread into the item's acquisition price, false when that
    /// price excludes them.
    /// </summary>
    [Column("Naklady"), Description("Ano = došlo k rozpuštění vedlejších nákladů do pořizovací ceny položky" +
                                    "Ne = pořizovací cena položky neobsahuje vedlejší náklady")]
    public bool IsCosts { get; set; }

    /// <summary>
    /// Marks an item that deducts an advance payment on a settlement invoice. IsTaxed,
    /// IsNotDepositRateDifference, DocIdDepositRateDifference, IsInverse and DateOfDepositTax
    /// describe that deduction.
    /// </summary>
    [Column("Zaloha"),
     Description(
         "Proměnná určuje, zda se jedná o vyúčtovací položku odpočtu zálohy či nikoliv:" +
         "Ano = položka tvoří odpočet zálohy na vyúčtovací faktuře" +
         "Ne = položka netvoří odpočet zálohy"
     )
    ]
    public bool IsDeposit { get; set; }

    [Column("Zdaneno"),
     Description(
         "Proměnná udržuje informaci o tom, zda odpočtená záloha byla dříve zdaněna vzhledem k DPH či nikoliv."
     )
    ]
    public bool IsTaxed { get; set; }

    [Column("BezIDKurzR"), Description("Informace, zda neexistuje kurzový rozdíl k odpočtu zálohy")]
    public bool IsNotDepositRateDifference { get; set; }

    [Column("KRPoradi"), Description("ID interního dokladu vytvářejícího kurzový rozdíl k odpočtu zálohy")]
    public int DocIdDepositRateDifference { get; set; }

    [Column("Protizapis"), Description("Příznak pro zaúčtování odpočtu zálohy")]
    public bool IsInverse { get; set; }

    [Column("TypTrans"), Description("Povaha transakce")]
    public string TransactionType { get; set; }

    [Column("KodStPuv"), Description("Kód státu původu")]
    public string CountryOfOrigin_FK { get; set; }

    [Column("Hmotnost"),
     Description(
         "Hmotnost (určeno pro skladové i neskladové položky). U skladové položky se výchozí hodnota doplňuje z kmenové karty (proměnná SkKmKart.Hmotnost)."
     )
    ]
    public decimal Weight { get; set; }

    [Column("CenaUziv"), Description("Cena zadaná uživatelem")]
    public bool IsUserPrice { get; set; }

    /// <summary>
    /// Per its description, this is filled only for settlement items computed by VAT method A or B.
    /// As a non-nullable DateTime it cannot hold null, so an empty date reaches code as a value
    /// rather than as null.
    /// </summary>
    [Column("PlnenoDPH"),
     Description(
         "Datum plnění DPH zálohy. " +
         "Platí jen pro vyúčtovací položky počítané metodou A nebo B, u metody C a u ostatních položek prázdné - viz proměnné " +
         "VFaktury.MetodaDPH1 a " +
         "VFaktury.MetodaDPH2."
     )
    ]
    public DateTime DateOfDepositTax { get; set; }

    /// <summary>
    /// BarCode through Supplier_FK are described as applying only to non-stock items, that is, Type
    /// 0. Supplier_FK refers to AdresarF.Cislo.
    /// </summary>
    [Column("BarCode"), Description("Čárový kód (určeno pouze pro neskladové položky)")]
    public string BarCode { get; set; }

    [Column("Zkratka"), Description("Zkratka (určeno pouze pro neskladové položky)")]
    public string ShortCut { get; set; }

    [Column("PLU"), Description("PLU (určeno pouze pro neskladové položky)")]
    public string Plu { get; set; }

    [Column("VyrobniCis"), Description("Výrobní číslo (určeno pouze pro neskladové položky)")]
    public string SerialNumber { get; set; }

    [Column("DatExp"), Description("Datum exspirace (určeno pouze pro neskladové položky)")]
    public DateTime DateOfExpiration { get; set; }

    [Column("DatNakupu"), Description("Datum nákupu (určeno pouze pro neskladové položky)")]
    public DateTime DateOfPurchase { get; set; }

    [Column("Dodavatel"), Description("ID adresy dodavatele - viz proměnná AdresarF.Cislo (určeno pouze pro neskladové položky)")]
    public int Supplier_FK { get; set; }

    #region VAT related stuff

    /// <summary>
    /// ReverseChargePossibleCode holds the reverse-charge subject code. VatRateSpecialRegime is the
    /// rate for the special regime selected by VatSpecialRegime and is kept apart from VatRate.
    /// </summary>
    [Column("PredmPln"), Description("Předmět plnění RPDP")]
    public string ReverseChargePossibleCode { get; set; }

    [Column("ZvlRezim"), Description("Zvláštní režim DPH")]
    public int VatSpecialRegime { get; set; }

    [Column("ZvlDPH"), Description("Sazba DPH pro zvláštní režim")]
    public decimal VatRateSpecialRegime { get; set; }

    #endregion
}
