/*
 * Maps a row of UcClnDPH, a VAT classification valid within one VAT period. It links to the
 * related classifications in the preceding and following VAT periods through ShortCutPredecessor
 * and ShortCutSuccesor. It also holds the VAT return row, fulfilment code, deduction and
 * coefficient flags, asset influence, OSS mode and the control-report settings.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;

namespace Sollaren.S3Api.Data.Models.Agenda.CodeList;

[Table("UcClnDPH")]
[Description("Členění DPH")]
public class VatClassification
{
    [Column("Zkrat")]
    [Description("Zkratka členění DPH")]
    public string ShortCut { get; set; }

    /// <summary>
    /// Predecessor and successor hold shortcuts of other rows of this same table, so following them
    /// moves a classification across VAT periods in time order.
    /// </summary>
    [Column("ZkratPred")]
    [Description("Zkratka členění DPH (UcClnDPH.Zkrat) souvisejícího členění v časově předcházejícím období DPH")]
    public string ShortCutPredecessor { get; set; }

    [Column("ZkratNasl")]
    [Description("Zkratka členění DPH (UcClnDPH.Zkrat) pro související členění v časově následujícím období DPH")]
    public string ShortCutSuccesor { get; set; }

    /// <summary>
    /// IsCsw is an int, not a bool. Per its description, any value greater than zero marks a
    /// classification supplied by the program's maker, so test it with &gt; 0 rather than == 1.
    /// </summary>
    [Column("CSW")]
    [Description("Pokud je hodnota této proměnné větší než nula, tak se jedná o členění DPH dodané výrobcem programu.")]
    public int IsCsw { get; set; }

    [Column("CisloObd")]
    [Description("ID období DPH (viz proměnná UcDPHObd.CisloObd)")]
    public int VatPeriodId { get; set; }

    /// <summary>
    /// DateFrom is filled only when the classification starts on a different date than its VAT
    /// period. Otherwise the start is the DateFrom of the VatPeriod named by VatPeriodId.
    /// </summary>
    [Column("DatumOd")]
    [Description("Datum počátku platnosti členění DPH. Proměnná se plní pouze v případě, že je toto datum odlišné od data počátku platnosti období DPH (viz proměnná UcDPHObd.DatumOd).")]
    public DateTime DateFrom { get; set; }

    [Column("Popis")]
    [Description("Popis členění DPH")]
    public string Description { get; set; }

    [Column("Typ")]
    [Description("Typ členění DPH:")]
    public string Type { get; set; }

    [Column("Kolonka")]
    [Description("Kolonka v přiznání DPH:")]
    public string VatReturnRow { get; set; }

    [Column("KodPlneni")]
    [Description("Kód plnění")]
    public string FullfilmentCode { get; set; }

    /// <summary>
    /// Per their descriptions, this flag and IsNoCoefficient are set only on classifications of
    /// supplies made.
    /// </summary>
    [Column("BezOdpoctu")]
    [Description("Bez nároku na odpočet daně u přijatého plnění. Definuje se pouze u uskutečněných plnění.")]
    public bool IsWithoutReduce { get; set; }

    [Column("NoKoef")]
    [Description("Neovlivňuje výpočet vypořádacího koeficientu pro krácení daně přijatých plnění. Definuje se pouze u uskutečněných plnění.")]
    public bool IsNoCoefficient { get; set; }

    [Column("Majetek")]
    [Description("Vliv na pořízení majetku:")]
    public string AssetsInfluence { get; set; }

    [Column("MOSS")]
    [Description("Zvláštní režim jednoho správního místa (OSS)")]
    public int Moss { get; set; }

    [Column("Pozn")]
    [Description("Poznámka")]
    public string Note { get; set; }

    [Column("DatPor")]
    [Description("Systémové datum poslední změny záznamu")]
    public DateTime LastChangeDate { get; set; }

    [Column("TimPor")]
    [Description("Systémový čas poslední změny záznamu")]
    public TimeSpan LastChangeTime { get; set; }

    /// <summary>
    /// Per their descriptions, ReverseChargeCode and MeasureUnit are used only for VAT return rows
    /// U7 and R9 (see VatReturnRow).
    /// </summary>
    [Column("PredmPln")]
    [Description("Předmět plnění (pouze u kolonek U7 a R9 - viz proměnná Kolonka) :")]
    public string ReverseChargeCode { get; set; }

    [Column("MJ")]
    [Description("Měrná jednotka předmětu plnění (pouze u kolonek U7 a R9 - viz proměnná Kolonka)")]
    public string MeasureUnit { get; set; }

    /// <summary>
    /// KV1 and KV2 name the control-report section for taxable persons and for other persons.
    /// ControlReportLimit is the limit that applies to taxable persons.
    /// </summary>
    [Column("KV1")]
    [Description("Oddíl Kontrolního hlášení DPH pro zdanitelné osoby resp. od plátců DPH")]
    public string ControlReportVatPersons { get; set; }

    [Column("KV2")]
    [Description("Oddíl Kontrolního hlášení DPH pro ostatní osoby resp. od ostatních osob")]
    public string ControlReportOtherPersons { get; set; }

    [Column("KVLimit")]
    [Description("Limit pro zdanitelné osoby")]
    public decimal ControlReportLimit { get; set; }

    [Column("KVRezim")]
    [Description("Režim plnění DPH:")]
    public int ControlReportRegime { get; set; }

    [Column("KVPomer")]
    [Description("Použit poměr")]
    public bool ControlReportRatio { get; set; }

    [Column("KVInsolv")]
    [Description("Oprava nedobytné pohledávky:")]
    public int ControlReportInsolvency { get; set; }

    /// <summary>
    /// Holds the shortcut of another VatClassification that replaces this one on credit notes.
    /// </summary>
    [Column("DobrClnDPH")]
    [Description("Při dobropisech nahradit členěním DPH (pouze SK verze)")]
    public string CreditNoteVatClassification { get; set; }
}
