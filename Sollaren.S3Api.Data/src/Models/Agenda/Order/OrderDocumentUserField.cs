using Sollaren.S3Api.Data.Models.Bases.UserFields;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;

namespace Sollaren.S3Api.Data.Models.Agenda.Order;

/// <summary>
/// Tabulka obsahuje záznamy uživatelských polí objednávkových dokladů, servisů a oprav.
/// </summary>
[Table("ObSezO2")]
[Description("Objednávkové doklady, servisy, opravy - uživatelské pole")]
public class OrderDocumentUserField : IYearUserField, IGlobalUserField
{
    /// <summary>
    /// ID (jednoznačný identifikátor) záznamu tabulky
    /// </summary>
    [Column("ID_ObSezO2")]
    [Description("ID (jednoznačný identifikátor) záznamu tabulky")]
    public int Id { get; set; }

    /// <summary>
    /// Účetní rok, pro který je záznam tabulky platný
    /// </summary>
    [Column("Year")]
    [Description("Účetní rok, pro který je záznam tabulky platný")]
    public int Year { get; set; }

    /// <summary>
    /// Uživatelské pole 1
    /// </summary>
    [Column("Pole1")]
    [Description("Uživatelské pole 1")]
    public string? Value1 { get; set; }

    /// <summary>
    /// Uživatelské pole 2
    /// </summary>
    [Column("Pole2")]
    [Description("Uživatelské pole 2")]
    public string? Value2 { get; set; }

    /// <summary>
    /// Uživatelsk pole 3
    /// </summary>
    [Column("Pole3")]
    [Description("Uživatelsk pole 3")]
    public string? Value3 { get; set; }

    /// <summary>
    /// Uživatelské pole 4
    /// </summary>
    [Column("Pole4")]
    [Description("Uživatelské pole 4")]
    public string? Value4 { get; set; }

    /// <summary>
    /// Uživatelské pole 5
    /// </summary>
    [Column("Pole5")]
    [Description("Uživatelské pole 5")]
    public string? Value5 { get; set; }

    /// <summary>
    /// Společné uživatelské pole 1
    /// </summary>
    [Column("GPole1")]
    [Description("Společné uživatelské pole 1")]
    public string? GValue1 { get; set; }

    /// <summary>
    /// Společné uživatelské pole 2
    /// </summary>
    [Column("GPole2")]
    [Description("Společné uživatelské pole 2")]
    public string? GValue2 { get; set; }

    /// <summary>
    /// Společné uživatelské pole 3
    /// </summary>
    [Column("GPole3")]
    [Description("Společné uživatelské pole 3")]
    public string? GValue3 { get; set; }

    /// <summary>
    /// Společné uživatelské pole 4
    /// </summary>
    [Column("GPole4")]
    [Description("Společné uživatelské pole 4")]
    public string? GValue4 { get; set; }

    /// <summary>
    /// Společné uživatelské pole 5
    /// </summary>
    [Column("GPole5")]
    [Description("Společné uživatelské pole 5")]
    public string? GValue5 { get; set; }

    /// <summary>
    /// Související hlavní entita (ObSezObj.Cislo)
    /// </summary>
    [Column("FL_Cislo")]
    [Description("Související hlavní entita (ObSezObj.Cislo)")]
    public int OrderDocument_FK { get; set; }
}
