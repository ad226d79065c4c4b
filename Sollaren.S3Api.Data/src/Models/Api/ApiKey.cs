using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Sollaren.S3Api.Data.Models.Api;

/// <summary>
/// Tabulka API klíčů
/// </summary>
[Table("KeyAPI")]
[Description("Tabulka API klíčů")]
public class ApiKey
{
    /// <summary>
    /// ID (jedinečný identifikátor) záznamu
    /// </summary>
    [Key]
    [Column("ID_KeyAPI")]
    [Description("ID (jedinečný identifikátor) záznamu")]
    public int Id { get; set; }

    /// <summary>
    /// Datum a čas poslední změny
    /// </summary>
    [Column("LastChange")]
    [Description("Datum a čas poslední změny")]
    public DateTime LastChange { get; set; }

    /// <summary>
    /// Síťový zámek záznamu
    /// </summary>
    [Column("Lock")]
    [Description("Síťový zámek záznamu")]
    public int Lock { get; set; }

    /// <summary>
    /// Guid uživatele
    /// </summary>
    [Column("FL_PrisUziv")]
    [Description("Guid uživatele")]
    public string UserGuid { get; set; }

    /// <summary>
    /// ClientId
    /// </summary>
    [Column("ClientId")]
    [Description("ClientId")]
    public string ClientId { get; set; }

    /// <summary>
    /// ClientSecret
    /// </summary>
    [Column("ClientSecret")]
    [Description("ClientSecret")]
    public string ClientSecret { get; set; }
}
