/*
 * Holds the connection string bound from the Storage section.
 */
namespace Sollaren.S3Api.Update;

public class StorageConfiguration
{
    public required string ConnectionString { get; set; }
}
