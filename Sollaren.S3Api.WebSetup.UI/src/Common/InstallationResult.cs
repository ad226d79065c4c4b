/*
 * Outcome of an installation run; Unknown is the zero default value.
 */
namespace Sollaren.S3Api.WebSetup.UI.Common;

public enum InstallationResult
{
    Unknown,
    Success,
    SuccessRestartRequired,
    Canceled,
    Error
}
