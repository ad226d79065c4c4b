/*
 * Maps a row of UcPrDPHJ, a VAT posting record identified both by a number and by a shortcut. It
 * holds global account movements for the reduced and the basic VAT levels, and per-period rows in
 * Periods that set movements for single rate characters.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;

namespace Sollaren.S3Api.Data.Models.Agenda.CodeList;

[Table("UcPrDPHJ")]
[Description("Zaúčtování DPH (daňová evidence)")]
public class VatAccountingTr
{
    [Column("Cislo")]
    [Description("Jednoznačný číselný identifikátor zaúčtování DPH")]
    public int Id { get; set; }

    [Column("Zkratka")]
    [Description("Jednoznačný alfanumerický identifikátor zaúčtování DPH")]
    public string ShortCut { get; set; }

    [Column("Year")]
    [Description("Rok agendy")]
    public int Year { get; set; }

    [Column("Typ")]
    [Description("Druh pohybu:")]
    public string Type { get; set; }

    [Column("Popis")]
    [Description("Popis zaúčtování DPH")]
    public string Description { get; set; }

    [Column("PohDSS")]
    [Description("Zaúčtování pohybu DPH u všech povah, které spadají do snížené hladiny (globální nastavení)")]
    public string AccountMovementReduced_Id { get; set; }

    [Column("PohDZS")]
    [Description("Zaúčtování pohybu DPH u všech povah, které spadají do základní hladiny (globální nastavení)")]
    public string AccountMovementBasic_Id { get; set; }

    /// <summary>
    /// The last change is split into a date column and a separate time-of-day column. Combine
    /// LastChangeDate.Date with LastChangeTime to get a single moment.
    /// </summary>
    [Column("DatPor")]
    [Description("Systémové datum poslední změny záznamu")]
    public DateTime LastChangeDate { get; set; }

    [Column("TimPor")]
    [Description("Systémový čas poslední změny záznamu")]
    public TimeSpan LastChangeTime { get; set; }

    [Column("Poznamka")]
    [Description("Poznámka")]
    public string Note { get; set; }

    /// <summary>
    /// These two navigations pair with AccountMovementReduced_Id and AccountMovementBasic_Id. Per
    /// their descriptions, each covers every rate character that falls into its level.
    /// </summary>
    public AccountMovement AccountMovementReduced { get; set; }

    public AccountMovement AccountMovementBasic { get; set; }

    public IEnumerable<VatAccountingPeriodTr> Periods { get; set; }
}
