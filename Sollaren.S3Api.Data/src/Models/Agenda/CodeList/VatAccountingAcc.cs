using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;

namespace Sollaren.S3Api.Data.Models.Agenda.CodeList;

/// <summary>
/// Zaúčtování DPH (podvojné účetnictví)
/// </summary>
[Table("UcPrDPH")]
[Description("Zaúčtování DPH (podvojné účetnictví)")]
public class VatAccountingAcc
{
    /// <summary>
    /// Jednoznačný číselný identifikátor zaúčtování DPH
    /// </summary>
    [Column("Cislo")]
    [Description("Jednoznačný číselný identifikátor zaúčtování DPH")]
    public int Id { get; set; }


    /// <summary>
    /// Jednoznačný alfanumerický identifikátor zaúčtování DPH
    /// </summary>
    [Column("Zkratka")]
    [Description("Jednoznačný alfanumerický identifikátor zaúčtování DPH")]
    public string? ShortCut { get; set; }


    /// <summary>
    /// Rok agendy
    /// </summary>
    [Column("Year")]
    [Description("Rok agendy")]
    public int Year { get; set; }


    /// <summary>
    /// Druh pohybu:
    /// </summary>
    [Column("Typ")]
    [Description("Druh pohybu:")]
    public string? Type { get; set; }


    /// <summary>
    /// Popis zaúčtování DPH
    /// </summary>
    [Column("Popis")]
    [Description("Popis zaúčtování DPH")]
    public string? Description { get; set; }


    /// <summary>
    /// Účet MD pro zaúčtování částky DPH u všech povah, které spadají do snížené hladiny (globální nastavení)
    /// </summary>
    [Column("SDUcMD")]
    [Description("Účet MD pro zaúčtování částky DPH u všech povah, které spadají do snížené hladiny (globální nastavení)")]
    public string? AccountDebitsReduced_Id { get; set; }


    /// <summary>
    /// Účet D pro zaúčtování částky DPH u všech povah, které spadají do snížené hladiny (globální nastavení)
    /// </summary>
    [Column("SDUcD")]
    [Description("Účet D pro zaúčtování částky DPH u všech povah, které spadají do snížené hladiny (globální nastavení)")]
    public string? AccountCreditsReduced_Id { get; set; }


    /// <summary>
    /// Účet MD pro zaúčtování částky DPH u všech povah, které spadají do základní hladiny (globální nastavení)
    /// </summary>
    [Column("ZDUcMD")]
    [Description("Účet MD pro zaúčtování částky DPH u všech povah, které spadají do základní hladiny (globální nastavení)")]
    public string? AccountDebitsBasic_Id { get; set; }


    /// <summary>
    /// Účet D pro zaúčtování částky DPH u všech povah, které spadají do základní hladiny (globální nastavení)
    /// </summary>
    [Column("ZDUcD")]
    [Description("Účet D pro zaúčtování částky DPH u všech povah, které spadají do základní hladiny (globální nastavení)")]
    public string? AccountCreditsBasic_Id { get; set; }


    /// <summary>
    /// Systémové datum poslední změny záznamu
    /// </summary>
    [Column("DatPor")]
    [Description("Systémové datum poslední změny záznamu")]
    public DateTime LastChangeDate { get; set; }


    /// <summary>
    /// Systémový čas poslední změny záznamu
    /// </summary>
    [Column("TimPor")]
    [Description("Systémový čas poslední změny záznamu")]
    public TimeSpan LastChangeTime { get; set; }


    /// <summary>
    /// Poznámka
    /// </summary>
    [Column("Poznamka")]
    [Description("Poznámka")]
    public string? Note { get; set; }
    /// <summary>
    /// These four navigations all point to AccountChart, so EF cannot tell from their types which
    /// _Id string belongs to which one. Each pairing (AccountDebitsReduced with
    /// AccountDebitsReduced_Id, and so on) must be stated explicitly. The _Id names do not follow
    /// the "&lt;navigation&gt;Id" convention either.
    /// </summary>
    public AccountChart? AccountDebitsReduced { get; set; }
    /// <summary>
    /// Credit side of the reduced rate; pairs with AccountCreditsReduced_Id (column SDUcD).
    /// </summary>
    public AccountChart? AccountCreditsReduced { get; set; }
    /// <summary>
    /// Debit side of the basic rate; pairs with AccountDebitsBasic_Id (column ZDUcMD).
    /// </summary>
    public AccountChart? AccountDebitsBasic { get; set; }
    /// <summary>
    /// Credit side of the basic rate; pairs with AccountCreditsBasic_Id (column ZDUcD).
    /// </summary>
    public AccountChart? AccountCreditsBasic { get; set; }

    /// <summary>
    /// Per-period overrides of the global accounts above, one row per VAT period. Each row carries
    /// this record's Cislo in its own Id and also has a Year. Null means the periods were not
    /// loaded.
    /// </summary>
    public IEnumerable<VatAccountingPeriodAcc>? Periods { get; set; }
}
