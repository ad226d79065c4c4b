/*
 * States of an update check; Unknown is the zero default value.
 */
namespace Sollaren.S3Api.WebSetup.UI.Common;

public enum UpdateState
{
    Unknown,
    Initializing,
    Checking,
    Current,
    Available,
    Failed,
}
