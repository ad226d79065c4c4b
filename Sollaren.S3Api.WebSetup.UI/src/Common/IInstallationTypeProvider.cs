/*
 * Exposes a read-only installation type whose kind the implementer picks through T.
 */
namespace Sollaren.S3Api.WebSetup.UI.Common;

public interface IInstallationTypeProvider<T>
{
    T InstallationType { get; }
}
