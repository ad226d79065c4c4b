/*
 * Installation phases, from initializing and detection through applying to applied or failed.
 */
namespace Sollaren.S3Api.WebSetup.UI.Common;

public enum BurnInstallationState
{
    Initializing,
    Detected,
    Applying,
    Applied,
    Failed,
    DetectedNewer,
}
