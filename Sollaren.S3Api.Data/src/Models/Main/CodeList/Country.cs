/*
 * Entity for the "Staty" country code list, with names, codes and membership flags bound to
 * columns by data annotations.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;

namespace Sollaren.S3Api.Data.Models.Main.CodeList;

[Table("Staty")]
[Description("Stát")]
public class Country
{
    #region Popis státu

    [Column("Popis")]
    [Description("Popis státu")]
    public string? Name { get; set; }

    #endregion

    #region Český název státu

    /// <summary>
    /// A second name column; its Description marks it as the Czech name, apart from the general
    /// description in Name.
    /// </summary>
    [Column("Popis2")]
    [Description("Český název státu")]
    public string? NameCzech { get; set; }

    #endregion

    #region Kód státu (ISO 3166-1)

    /// <summary>
    /// Its Description ties this column to ISO 3166-1 codes.
    /// </summary>
    [Column("Kod")]
    [Description("Kód státu (ISO 3166-1)")]
    public string? Code { get; set; }

    #endregion

    #region Členství v EU

    [Column("EU")]
    [Description("Členství v EU")]
    public bool IsEuMember { get; set; }

    #endregion

    #region Kód státu DIČ

    /// <summary>
    /// The country prefix for VAT numbers sits in its own column, so it is not derived from Code.
    /// </summary>
    [Column("KodDIC")]
    [Description("Kód státu DIČ")]
    public string? CodeVat { get; set; }

    #endregion

    #region SEPA oblast

    [Column("SEPA")]
    [Description("SEPA oblast")]
    public bool Sepa { get; set; }

    #endregion

    #region Příznak označující státy dodávané výrobcem programu

    [Column("CSW")] 
    [Description("Příznak označující státy dodávané výrobcem programu")]
    public bool IsCsw { get; set; }

    #endregion
}
