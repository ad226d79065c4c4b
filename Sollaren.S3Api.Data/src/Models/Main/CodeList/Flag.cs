using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Sollaren.S3Api.Data.Models.Main.CodeList;

/// <summary>
/// Vlajky
/// </summary>
[Table("Flags")]
[Description("Vlajky")]
public class Flag
{
    /// <summary>
    /// ID vlajky
    /// </summary>
    [Key]
    [Column("IDFlag")]
    [Description("ID vlajky")]
    public int Id { get; set; }

    /// <summary>
    /// V případě uživatelské vlajky rovno ID uživatele (proměnná Pristup.ID), v případě globální vlajky rovno nule.
    /// </summary>
    [Key]
    [Column("IDUser")]
    [Description("V případě uživatelské vlajky rovno ID uživatele (proměnná Pristup.ID), v případě globální vlajky rovno nule.")]
    public int UserId { get; set; }

    /// <summary>
    /// Popis vlajky
    /// </summary>
    [Column("Title")]
    [Description("Popis vlajky")]
    public string Title { get; set; }

    /// <summary>
    /// Proměnná určuje, zda je vlajka aktivní (nabízí se) či nikoliv.
    /// </summary>
    [Column("Enabled")]
    [Description("Proměnná určuje, zda je vlajka aktivní (nabízí se) či nikoliv.")]
    public bool IsEnabled { get; set; }
}
