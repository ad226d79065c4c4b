using Sollaren.S3Api.Data.Models.Bases;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;

namespace Sollaren.S3Api.Data.Models.Api;

/// <summary>
/// Fronta importu dat z XML - připojený dokument
/// </summary>
[Table("ImportDocument")]
[Description("Fronta importu dat z XML - připojený dokument")]
public class ImportDocument : IIdentityEntity
{
    /// <summary>
    /// ID (jedinečný identifikátor) záznamu
    /// </summary>
    [Column("ID_ImportDocument")]
    [Description("ID (jedinečný identifikátor) záznamu")]
    public int Id { get; set; }

    /// <summary>
    /// ID fronty importu dat z XML
    /// </summary>
    [Column("FL_ImportData")]
    [Description("ID fronty importu dat z XML")]
    public int ImportData_Fk { get; set; }

    /// <summary>
    /// GUID záznamu
    /// </summary>
    [Column("GUID")]
    [Description("GUID záznamu")]
    public Guid Guid { get; set; }

    /// <summary>
    /// Název souboru včetně přípony
    /// </summary>
    [Column("Name")]
    [Description("Název souboru včetně přípony")]
    public string Name { get; set; }

    /// <summary>
    /// Binární obsah souboru
    /// </summary>
    [Column("DataContent")]
    [Description("Binární obsah souboru")]
    public byte[] DataContent { get; set; }
}
