/*
 * Links a flag to a record of any list, as a row of the FlagLinks table, with an optional remark
 * and the remark's size in pixels. A row is identified by four key-marked columns together: user,
 * entity type, year suffix and entity id. UserId zero stands for a global flag, per its
 * description. The User and Flag properties are references for a mapper to fill.
 */
using Sollaren.S3Api.Data.Models.Main;
using Sollaren.S3Api.Data.Models.Main.CodeList;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Sollaren.S3Api.Data.Models.Agenda.CodeList
{
  [Table("FlagLinks")]
  [Description("Vazby mezi vlajkami a entitami")]
  public class FlagLink
  {
    [Key]
    [Column("IDUser")]
    [Description("V případě uživatelské vlajky rovno ID uživatele (proměnná Pristup.ID), v případě globální vlajky rovno nule.")]
    public int UserId { get; set; }

    [Key]
    [Column("EntityType")]
    [Description("Typ entity (seznamu) – viz standardní tabulka typů z XML (např. proměnná RelLinks.SrcType)")]
    public string EntityType { get; set; } = null!;

    /// <summary>
    /// EntityYear is empty for agenda lists, per its description; like the other string keys, it is
    /// non-nullable but holds null until set.
    /// </summary>
    [Key]
    [Column("EntityYear")]
    [Description("Přípona adresáře roku, do kterého seznam fyzicky spadá. U agendových seznamů prázdné.")]
    public string EntityYear { get; set; } = null!;

    [Key]
    [Column("EntityID")]
    [Description("Jedinečný identifikátor záznamu, kterému je vlajka přiřazena")]
    public string EntityId { get; set; } = null!;

    [ForeignKey("Flag.Flag")]
    [Column("IDFlag")]
    [Description("ID vlajky (proměnná Flags.IDFlag)")]
    public int Flag_FK { get; set; }

    [Column("Remark")]
    [Description("Komentář k záznamu. Bude uložen v datovém souboru *.MDT")]
    public string? Remark { get; set; }

    [Column("RFWidth")]
    [Description("Šířka komentáře v pixelech")]
    public int RFWidth { get; set; }

    [Column("RFHeight")]
    [Description("Výška komentáře v pixelech")]
    public int RFHeight { get; set; }

    public User User { get; set; }
    public Flag Flag { get; set; }
  }
}
