/*
 * A table row describing one published update: its version text, numeric version id, target
 * environment and the blob holding its bundle.
 */
using Azure;
using Azure.Data.Tables;

namespace Sollaren.S3Api.Update.Models;

public record UpdateModel : ITableEntity
{
    public required string PartitionKey { get; set; }
    public required string RowKey { get; set; }
    public required string Version { get; set; }
    public required int VersionId { get; set; }
    public required string Environment { get; set; }
    public required string TunnelClientBlobName { get; set; }

    public DateTimeOffset? Timestamp { get; set; }
    public ETag ETag { get; set; }

    /// <summary>
    /// Case is ignored, so "production" counts as Production; any other text counts as not
    /// production.
    /// </summary>
    public bool IsProduction => Environment.Equals(Models.Environment.Production.ToString(), StringComparison.InvariantCultureIgnoreCase);
}
