/*
 * Maps rows of RelLinkV, a general link table between master entities, whatever the class name
 * suggests. The source is named by SrcType plus SrcID and the target by DstType plus DstID, with
 * DstItemID for a subordinate entity of the target. An ID alone is therefore ambiguous without its
 * type, Sequence orders targets on one source, and Value holds a string such as a unit count.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;

namespace Sollaren.S3Api.Data.Models.Agenda.Product;

[Table("RelLinkV")]
[Description("Vazby mezi kmenovými agendovými entitami")]
public class Parameter
{
    [Column("ID")]
    [Description("ID (jedinečný identifikátor) záznamu")]
    public int Id { get; set; }

    [Column("SrcType")]
    [Description("Typ zdrojové entity (standardní tabulka typů z XML; výčet možných typů - viz totéž co proměnná RelLinks.SrcType)")]
    public string SrcType { get; set; }

    [Column("SrcID")]
    [Description("ID zdrojové entity")]
    public int SrcID { get; set; }

    [Column("DstType")]
    [Description("Typ cílové entity (standardní tabulka typů z XML; výčet možných typů - viz totéž co proměnná RelLinks.SrcType)")]
    public string DstType { get; set; }

    [Column("DstID")]
    [Description("ID cílové entity")]
    public int DstID { get; set; }

    [Column("DstItemID")]
    [Description("ID cílové podřízené entity")]
    public int DstItemID { get; set; }

    [Column("Poradi")]
    [Description("Pořadí cílové entity na zdrojové entitě (např. pořadí parametru zásoby)")]
    public int Sequence { get; set; }

    [Column("Value")]
    [Description("Hodnota cílové entity na zdrojové entitě (např. PočetMJ).")]
    public string? Value { get; set; }
}
