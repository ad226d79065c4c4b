/*
 * Record whose connection string must be assigned when the object is initialized, though null is
 * allowed.
 */
namespace Sollaren.Tunnel.Definition
{
    public record StorageConfiguration
    {
        public required string? ConnectionString { get; set; }
    }
}
