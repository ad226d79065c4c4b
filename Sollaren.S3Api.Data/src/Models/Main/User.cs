/*
 * Entity for the "PrisUziv" user table, keyed by Id and bound to columns by data annotations with
 * Czech Description labels.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Sollaren.S3Api.Data.Models.Main;

[Table("PrisUziv")]
[Description("Uživatel")]
public class User
{
    #region ID (jedinečný identifikátor) uživatele
    [Key]
    [Column("ID_Pristup")]
    [Description("ID (jedinečný identifikátor) uživatele")]
    public int Id { get; set; }
    #endregion

    #region Jméno uživatele
    /// <summary>
    /// Name and Password are the only non-nullable strings in this entity.
    /// </summary>
    [Column("Jmeno")]
    [Description("Jméno uživatele")]
    public string Name { get; set; }
    #endregion

    #region Jméno konfigurace
    [Column("KonfigName")]
    [Description("Jméno konfigurace")]
    public string? ConfigurationName { get; set; }
    #endregion

    #region Poznámka
    [Column("Poznamka")]
    [Description("Poznámka")]
    public string? Note { get; set; }
    #endregion

    #region E-mail pro zaslání nového hesla
    /// <summary>
    /// Its Description gives this address's use: it is where a new password is sent.
    /// </summary>
    [Column("EMail")]
    [Description("E-mail pro zaslání nového hesla")]
    public string? Email { get; set; }
    #endregion

    #region GUID záznamu
    [Column("GUID")]
    [Description("GUID záznamu")]
    public string? Guid { get; set; }
    #endregion

    #region Heslo
    [Column("Password")]
    public string Password { get; set; }
    #endregion

    #region Seznam agend
    /// <summary>
    /// The agenda list is a single nullable string, not a collection; splitting it is left to the
    /// reader.
    /// </summary>
    [Column("AgList")] 
    public string? Agendas { get; set; }
    #endregion
}
