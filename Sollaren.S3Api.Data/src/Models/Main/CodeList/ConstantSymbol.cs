/*
 * Entity for the "SzKonSym" code list of constant symbols, keyed by the symbol itself, with a
 * description and a note.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Sollaren.S3Api.Data.Models.Main.CodeList;

[Table("SzKonSym")]
[Description("Konstantní symboly")]
public class ConstantSymbol
{
    #region Číselné označení konstantního symbolu
    /// <summary>
    /// The key is a string, so codes that differ only in leading zeros are distinct keys.
    /// </summary>
    [Key]
    [Column("KonSym")]
    [Description("Číselné označení konstantního symbolu")]
    public string Code { get; set; }
    #endregion

    #region Slovní popis konstantního symbolu
    [Column("Popis")]
    [Description("Slovní popis konstantního symbolu")]
    public string? Description { get; set; }
    #endregion

    #region Poznámka
    [Column("Pozn")]
    [Description("Poznámka")]
    public string? Note { get; set; }
    #endregion
}
