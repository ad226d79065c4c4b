using System.ComponentModel;

using System.ComponentModel.DataAnnotations.Schema;

using Sollaren.S3Api.Data.Models.Bases.UserFields;

namespace Sollaren.S3Api.Data.Models.Agenda.Stock.Document;

/// <summary>
/// Skladový doklad - uživatelské pole
/// </summary>
[Table("SkSezD2")]
[Description("Skladový doklad - uživatelské pole")]
public class InStoreDocumentUserField : IYearUserField, IGlobalUserField
{
    #region IUserField
    /// <summary>
    /// ID (jednoznačný identifikátor) záznamu tabulky
    /// </summary>
    [Column("ID_SkSezD2")]
    [Description("ID (jednoznačný identifikátor) záznamu tabulky")]
    public int Id { get; set; }
    #endregion
    #region IYearUserField
    /// <summary>
    /// Účetní rok, pro který je záznam tabulky platný
    /// </summary>
    [Column("Year")]
    [Description("Účetní rok, pro který je záznam tabulky platný")]
    public int Year { get; set; }
    #endregion

    /// <summary>
    /// Uživatelské pole 1
    /// </summary>
    [Column("Pole1")]
    [Description("Uživatelské pole 1")]
    public string Value1 { get; set; }
    /// <summary>
    /// Uživatelské pole 2
    /// </summary>
    [Column("Pole2")]
    [Description("Uživatelské pole 2")]
    public string Value2 { get; set; }
    /// <summary>
    /// Uživatelsk pole 3
    /// </summary>
    [Column("Pole3")]
    [Description("Uživatelsk pole 3")]
    public string Value3 { get; set; }
    /// <summary>
    /// Uživatelské pole 4
    /// </summary>
    [Column("Pole4")]
    [Description("Uživatelské pole 4")]
    public string Value4 { get; set; }
    /// <summary>
    /// Uživatelské pole 5
    /// </summary>
    [Column("Pole5")]
    [Description("Uživatelské pole 5")]
    public string Value5 { get; set; }

    #region IGlobalUserField

    /// <summary>
    /// Společné uživatelské pole 1
    /// </summary>
    [Column("GPole1")]
    [Description("Společné uživatelské pole 1")]
    public string GValue1 { get; set; }
    /// <summary>
    /// Společné uživatelské pole 2
    /// </summary>
    [Column("GPole2")]
    [Description("Společné uživatelské pole 2")]
    public string GValue2 { get; set; }
    /// <summary>
    /// Společné uživatelské pole 3
    /// </summary>
    [Column("GPole3")]
    [Description("Společné uživatelské pole 3")]
    public string GValue3 { get; set; }
    /// <summary>
    /// Společné uživatelské pole 4
    /// </summary>
    [Column("GPole4")]
    [Description("Společné uživatelské pole 4")]
    public string GValue4 { get; set; }
    /// <summary>
    /// Společné uživatelské pole 5
    /// </summary>
    [Column("GPole5")]
    [Description("Společné uživatelské pole 5")]
    public string GValue5 { get; set; }
    #endregion

    /// <summary>
    /// Související hlavní entita (SkSezDok.CDokladu)
    /// </summary>
    [Column("FL_Cislo")]
    [Description("Související hlavní entita (SkSezDok.CDokladu)")]
    public int InStoreDocument_FK { get; set; }
}
