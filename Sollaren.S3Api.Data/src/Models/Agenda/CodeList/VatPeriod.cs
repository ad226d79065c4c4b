/*
 * Maps a row of UcDPHObd, a VAT period holding up to six VAT rate characters in display order,
 * their percentage rates, the levels and descriptions of characters 3 to 6, the VAT payer turnover
 * limit and the top-down VAT calculation method. A period is either a standard one for the home
 * country or, when OssCountryCode is set, an OSS period for another EU member state with its own
 * currency. VatAccountingPeriodTr and VatClassification point here through VatPeriodId.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;

namespace Sollaren.S3Api.Data.Models.Agenda.CodeList;

[Table("UcDPHObd")]
[Description("Období DPH (standardní sazby DPH, sazby DPH OSS)")]
public class VatPeriod
{
    [Column("CisloObd")]
    [Description("ID období DPH (jednoznačný identifikátor)")]
    public int Id { get; set; }

    /// <summary>
    /// Only the start of a period is stored. A period ends where the next one in time begins, so
    /// the period for a given date is the one with the latest DateFrom not after that date, among
    /// periods with the same OssCountryCode. For example, with starts A and B where A is earlier
    /// than B, any date on or after A but before B falls in A.
    /// </summary>
    [Column("DatumOd")]
    [Description("Datum počátku platnosti období DPH. Konec období je automaticky určen počátkem platnosti časově následujícího období. Pokud není datum vyplněno, tak se jedná o otevřenou spodní hranici.")]
    public DateTime DateFrom { get; set; }

    /// <summary>
    /// VatRateCharacter_1 to _6 give the order in which characters appear on the period card and on
    /// a document's price panel. Each holds a character ID from 0 to 6, not a rate.
    /// </summary>
    [Column("Povaha_1")]
    [Description("ID povahy, která se zobrazuje jako první v pořadí na kartě období DPH a na cenovém panelu dokladu. Proměnná může nabývat hodnoty 0 až 6:")]
    public int VatRateCharacter_1 { get; set; }

    [Column("Povaha_2")]
    [Description("ID povahy, která se zobrazuje jako druhá v pořadí. Seznam možných hodnot - viz totéž co proměnná Povaha_1.")]
    public int VatRateCharacter_2 { get; set; }

    [Column("Povaha_3")]
    [Description("ID povahy, která se zobrazuje jako třetí v pořadí. Seznam možných hodnot - viz totéž co proměnná Povaha_1.")]
    public int VatRateCharacter_3 { get; set; }

    [Column("Povaha_4")]
    [Description("ID povahy, která se zobrazuje jako čtvrtá v pořadí. Seznam možných hodnot - viz totéž co proměnná Povaha_1.")]
    public int VatRateCharacter_4 { get; set; }

    [Column("Povaha_5")]
    [Description("ID povahy, která se zobrazuje jako pátá v pořadí. Seznam možných hodnot - viz totéž co proměnná Povaha_1.")]
    public int VatRateCharacter_5 { get; set; }

    [Column("Povaha_6")]
    [Description("ID povahy, která se zobrazuje jako šestá v pořadí. Seznam možných hodnot - viz totéž co proměnná Povaha_1.")]
    public int VatRateCharacter_6 { get; set; }

    /// <summary>
    /// Levels and descriptions are stored only for characters 3 to 6. Characters 1 and 2 are the
    /// standard reduced and basic ones, as the VatRate_1 and VatRate_2 descriptions state.
    /// </summary>
    [Column("Hladina_3")]
    [Description("Proměnná určuje hladinu DPH třetí povahy:")]
    public int VatLevel_3 { get; set; }

    [Column("Hladina_4")]
    [Description("Hladina DPH čtvrté povahy. Seznam možných hodnot - viz totéž co proměnná Hladina_3.")]
    public int VatLevel_4 { get; set; }

    [Column("Hladina_5")]
    [Description("Hladina DPH páté povahy. Seznam možných hodnot - viz totéž co proměnná Hladina_3.")]
    public int VatLevel_5 { get; set; }

    [Column("Hladina_6")]
    [Description("Hladina DPH šesté povahy. Seznam možných hodnot - viz totéž co proměnná Hladina_3.")]
    public int VatLevel_6 { get; set; }

    [Column("Popis_3")]
    [Description("Popis třetí povahy")]
    public string VatDescription_3 { get; set; }

    [Column("Popis_4")]
    [Description("Popis čtvrté povahy")]
    public string VatDescription_4 { get; set; }

    [Column("Popis_5")]
    [Description("Popis páté povahy")]
    public string VatDescription_5 { get; set; }

    [Column("Popis_6")]
    [Description("Popis šesté povahy")]
    public string VatDescription_6 { get; set; }

    /// <summary>
    /// Rates are percentages, so a value of 21 means 21 % and a base of 100 gives VAT of 21.
    /// </summary>
    [Column("Sazba_1")]
    [Description("Aktuální procentní sazba DPH první povahy (standardní snížené povahy)")]
    public decimal VatRate_1 { get; set; }

    [Column("Sazba_2")]
    [Description("Aktuální procentní sazba DPH druhé povahy (standardní základní povahy)")]
    public decimal VatRate_2 { get; set; }

    [Column("Sazba_3")]
    [Description("Aktuální procentní sazba DPH třetí povahy")]
    public decimal VatRate_3 { get; set; }

    [Column("Sazba_4")]
    [Description("Aktuální procentní sazba DPH čtvrté povahy")]
    public decimal VatRate_4 { get; set; }

    [Column("Sazba_5")]
    [Description("Aktuální procentní sazba DPH páté povahy")]
    public decimal VatRate_5 { get; set; }

    [Column("Sazba_6")]
    [Description("Aktuální procentní sazba DPH šesté povahy")]
    public decimal VatRate_6 { get; set; }

    [Column("LmtPlatce")]
    [Description("Limit obratu dle zákona o dani z přidané hodnoty, při jehož dosažení vzniká povinnost registrovat se jako plátce DPH.")]
    public decimal VatPayerLimit { get; set; }

    [Column("Stat")]
    [Description("Kód státu OSS, pro který je období DPH platné. Státem OSS se rozumí členský stát EU kromě ČR (CZ verze) resp. SR (SK verze). Pokud není stát uveden, tak se jedná o standardní období DPH platné pro ČR (CZ verze) resp. SR (SK verze).")]
    public string OssCountryCode { get; set; }

    /// <summary>
    /// Per its description, CurrencyCode is always empty for a standard period, that is, when
    /// OssCountryCode is empty.
    /// </summary>
    [Column("Mena")]
    [Description("Kód cizí měny. V případě standardního období DPH vždy prázdné.")]
    public string CurrencyCode { get; set; }

    [Column("ZpVypDPH")]
    [Description("Způsob výpočtu DPH metodou shora:")]
    public int VatCalculationMethod { get; set; }

}
