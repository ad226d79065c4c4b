/*
 * Entity for the "Agendy" table. Each property is bound to a named column by data annotations and
 * carries a Czech Description label, and only Id is marked as the key.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Sollaren.S3Api.Data.Models.Main;

[Table("Agendy")]
[Description("Agenda")]
public class Agenda
{
    #region ID (jedinečný identifikátor) záznamu

    [Key]
    [Column("ID_Agendy")]
    [Description("ID (jedinečný identifikátor) záznamu")]
    public int Id { get; set; }

    #endregion

    #region GUID agendy

    /// <summary>
    /// Stored as a nullable string, not System.Guid, so any parsing or format check is left to the
    /// reader.
    /// </summary>
    [Column("GUID")]
    [Description("GUID agendy")]
    public string? Guid { get; set; }

    #endregion

    #region Složka agendy

    [Column("Slozka")]
    [Description("Složka agendy")]
    public string? Folder { get; set; }

    #endregion

    #region Obchodní jméno agendy

    [Column("Nazev")]
    [Description("Obchodní jméno agendy")]
    public string? Name { get; set; }

    #endregion

    #region Zobrazovaný název agendy

    [Column("ZobrNazev")]
    [Description("Zobrazovaný název agendy")]
    public string? DisplayName { get; set; }

    #endregion

    #region Kód agendy

    [Column("Kod")]
    [Description("Kód agendy")]
    public string? Code { get; set; }

    #endregion

    #region IČ agendy

    /// <summary>
    /// Kept as a string, so leading zeros in the number survive.
    /// </summary>
    [Column("ICO")]
    [Description("IČ agendy")]
    public string? IdentificationNumber { get; set; }

    #endregion
}
