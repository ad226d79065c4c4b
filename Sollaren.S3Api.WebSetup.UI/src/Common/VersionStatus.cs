/*
 * Result of comparing versions, with None as the zero default value.
 */
namespace Sollaren.S3Api.WebSetup.UI.Common;

public enum VersionStatus
{
    None,
    OlderInstalled,
    Current,
    NewerAlreadyInstalled,
}
