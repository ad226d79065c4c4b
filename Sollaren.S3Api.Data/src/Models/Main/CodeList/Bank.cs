/*
 * Entity for the "Banky" code list of financial institutions, bound column by column through data
 * annotations. The Czech Description labels name each field, and ShortCut is the only non-nullable
 * string.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;

namespace Sollaren.S3Api.Data.Models.Main.CodeList;

[Table("Banky")]
[Description("Peněžní ústav")]
public class Bank
{
    #region Název peněžního ústavu
    [Column("Nazev")]
    [Description("Název peněžního ústavu")]
    public string? Name { get; set; }
    #endregion

    #region Alfanumerický kód peněžního ústavu používaný při bankovním styku
    [Column("Zkrat")]
    [Description("Alfanumerický kód peněžního ústavu používaný při bankovním styku")]
    public string ShortCut { get; set; }
    #endregion

    #region Číselný kód peněžního ústavu podle normy ČNB
    /// <summary>
    /// Its Description ties this national numeric code to the ČNB standard; it is held as a string,
    /// so leading zeros are kept.
    /// </summary>
    [Column("Kod")]
    [Description("Číselný kód peněžního ústavu podle normy ČNB")]
    public string? Code { get; set; }
    #endregion

    #region Mezinárodní kód peněžního ústavu podle normy SWIFT
    /// <summary>
    /// Its Description ties this column to the SWIFT code; it is nullable, so a bank may have none.
    /// </summary>
    [Column("SWIFT")]
    [Description("Mezinárodní kód peněžního ústavu podle normy SWIFT")]
    public string? Swift { get; set; }
    #endregion

    #region Kód státu (lokalita působnosti peněžního ústavu)
    [Column("KodStatu")]
    [Description("Kód státu (lokalita působnosti peněžního ústavu)")]
    public string? CountryCode { get; set; }
    #endregion

    #region Příznak označující peněžní ústavy dodávané výrobcem programu
    /// <summary>
    /// The Description of this flag marks institutions supplied by the program's maker.
    /// </summary>
    [Column("CSW")]
    [Description("Příznak označující peněžní ústavy dodávané výrobcem programu")]
    public bool IsCsw { get; set; }
    #endregion
}
