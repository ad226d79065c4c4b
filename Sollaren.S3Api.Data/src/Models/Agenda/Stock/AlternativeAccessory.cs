using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using Sollaren.S3Api.Data.Models.Bases;

namespace Sollaren.S3Api.Data.Models.Agenda.Stock;

/// <summary>
/// definice alternativ a příslušenství
/// </summary>
[Table("SkSzAlPr")]
[Description("definice alternativ a příslušenství")]
public class AlternativeAccessory
{
    /// <summary>
    /// Component kind. The column is Druh, while AlternativeType below maps to DruhKomp. The
    /// descriptions of these two columns appear swapped compared with their names, so check the
    /// column before you change either one. The entity has no key attribute and no Id property. A
    /// row is identified only by the stock card (Warehouse_FK, Article_FK), Sequence and the
    /// component card. The rule that ComponentAmount is always 1 for alternatives comes from the
    /// description and is not enforced here. The same applies to the rule that IsSymetric is always
    /// false for accessories.
    /// </summary>
    [Column("Druh")]
    [Description("Druh komponenty")]
    public string Type { get; set; }

    /// <summary>
    /// Druh alternativy
    /// </summary>
    [Column("DruhKomp")]
    [Description("Druh alternativy")]
    public string AlternativeType { get; set; }

    /// <summary>
    /// ID skladu zásoby
    /// </summary>
    [Column("CisSklad")]
    [Description("ID skladu zásoby")]
    public int Warehouse_FK { get; set; }

    /// <summary>
    /// ID kmenové karty zásoby
    /// </summary>
    [Column("CisKmK")]
    [Description("ID kmenové karty zásoby")]
    public int Article_FK { get; set; }

    /// <summary>
    /// Pořadí komponenty
    /// </summary>
    [Column("Poradi")]
    [Description("Pořadí komponenty")]
    public int Sequence { get; set; }

    /// <summary>
    /// ID skladu komponenty
    /// </summary>
    [Column("CSkKomp")]
    [Description("ID skladu komponenty")]
    public int WarehouseComponent_FK { get; set; }

    /// <summary>
    /// ID kmenové karty komponenty
    /// </summary>
    [Column("CKmKKomp")]
    [Description("ID kmenové karty komponenty")]
    public int ArticleComponent_FK { get; set; }

    /// <summary>
    /// Popis komponenty
    /// </summary>
    [Column("Popis")]
    [Description("Popis komponenty")]
    public string Description { get; set; }

    /// <summary>
    /// Počet MJ komponenty (u alternativ vždy rovno 1)
    /// </summary>
    [Column("PocetMJ")]
    [Description("Počet MJ komponenty (u alternativ vždy rovno 1)")]
    public decimal ComponentAmount { get; set; }

    /// <summary>
    /// Příznak oboustranné vazby (u příslušenství vždy "Ne")
    /// </summary>
    [Column("Symetric")]
    [Description("Příznak oboustranné vazby (u příslušenství vždy \"Ne\")")]
    public bool IsSymetric { get; set; }
}
