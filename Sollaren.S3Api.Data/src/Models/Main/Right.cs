/*
 * Maps the "PrisPol" table to rows of name and value settings tied to a user ID. Both Name and
 * Value are free strings, so any typing of a value is up to the reader.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Sollaren.S3Api.Data.Models.Main;

[Table("PrisPol")]
public class Right
{
    #region ID záznamu

    [Column("ID_PrisPol")]
    public int Id { get; set; }

    #endregion

    #region ID uživatele

    [Column("FL_Pristup")]
    public int UserId { get; set; }

    #endregion

    #region Jméno nastavení

    [Column("Polozka")]
    public string? Name { get; set; }

    #endregion

    #region Hodnota nastavení

    [Column("Hodnota")]
    public string? Value { get; set; }

    #endregion
}
