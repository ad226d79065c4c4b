/*
 * Entity for the "KodyKN" code list of combined nomenclature codes, each with a name, a measure
 * unit and a kind, bound to columns by data annotations.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;

namespace Sollaren.S3Api.Data.Models.Main.CodeList;

[Table("KodyKN")]
[Description("Kód kombinované nomenklatury")]
public class CombinedNomenclature
{
    #region Číselný kód kombinované nomenklatury
    /// <summary>
    /// Held as a string, so leading zeros in the code are kept.
    /// </summary>
    [Column("KodKN")]
    [Description("Číselný kód kombinované nomenklatury")]
    public string? Code { get; set; }
    #endregion

    #region Název kombinované nomenklatury
    [Column("Nazev")]
    [Description("Popis kombinované nomenklatury")]
    public string? Name { get; set; }
    #endregion
    
    #region Měrná jednotka kombinované nomenklatury
    [Column("Mj")]
    [Description("Měrná jednotka kombinované nomenklatury")]
    public string? MeasureUnit { get; set; }
    #endregion

    #region Druh kombinované nomenklatury
    /// <summary>
    /// Its Description labels this column as the kind of goods movement.
    /// </summary>
    [Column("Druh")]
    [Description("Druh pohybu zboží")]
    public string? Type { get; set; }
    #endregion
}
