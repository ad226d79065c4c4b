using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Sollaren.S3Api.Data.Models.Documents;

/// <summary>
/// Dokument v úložišti
/// </summary>
[Table("Uloziste")]
[Description("Dokument v úložišti")]
public class StorageDocument
{
    /// <summary>
    /// ID (jedinečný identifikátor) záznamu
    /// </summary>
    [Key]
    [Column("ID_Uloziste")]
    [Description("ID (jedinečný identifikátor) záznamu")]
    public int Id { get; set; }

    /// <summary>
    /// GUID záznamu
    /// </summary>
    [Column("GUID")]
    [Description("GUID záznamu")]
    public string Guid { get; set; }

    /// <summary>
    /// Binární obsah souboru
    /// </summary>
    [Column("Obsah")]
    [Description("Binární obsah souboru")]
    public byte[] Content { get; set; }
}
