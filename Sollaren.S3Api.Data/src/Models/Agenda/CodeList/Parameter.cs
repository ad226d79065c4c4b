using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;

namespace Sollaren.S3Api.Data.Models.Agenda.CodeList;

/// <summary>
/// Parametr zásob
/// </summary>
[Table("SzParam")]
[Description("Parametr zásob")]
public class Parameter
{
    /// <summary>
    /// Jedinečný identifikátor parametru
    /// </summary>
    [Column("ID")]
    [Description("Jedinečný identifikátor parametru")]
    public int Id { get; set; }


    /// <summary>
    /// Název parametru
    /// </summary>
    [Column("Nazev")]
    [Description("Název parametru")]
    public string? Name { get; set; }


    /// <summary>
    /// Druh parametru
    /// </summary>
    [Column("Druh")]
    [Description("Druh parametru")]
    public string? Type { get; set; }


    /// <summary>
    /// Uživatelský typ parametru
    /// </summary>
    [Column("Typ")]
    [Description("Uživatelský typ parametru")]
    public string? UserType { get; set; }


    /// <summary>
    /// Měrná jednotka (pouze u numerického parametru)
    /// </summary>
    [Column("MJ")]
    [Description("Měrná jednotka (pouze u numerického parametru)")]
    public string? MeasureUnit { get; set; }


    /// <summary>
    /// Uživatelský kód
    /// </summary>
    [Column("UzivCode")]
    [Description("Uživatelský kód")]
    public string? UserCode { get; set; }


    /// <summary>
    /// Výčet hodnot oddělených středníkem (pouze u výčtového parametru)
    /// </summary>
    [Column("Hodnoty")]
    [Description("Výčet hodnot oddělených středníkem (pouze u výčtového parametru)")]
    public string? Values { get; set; }
}
