/*
 * Compile-time constants for telemetry, tunnel server addresses and three variable names.
 */
namespace Sollaren.S3Api.WebSetup.UI.Common;

internal class Constants
{
    internal const string AppInsightConnectionString = "InstrumentationKey=00000000-0000-0000-0000-000000000000;IngestionEndpoint=https://westeurope-1.in.applicationinsights.azure.com/;LiveEndpoint=https://westeurope.livediagnostics.monitor.azure.com/";

    internal const string TunnelServerUrl = "api.tunnel.example";
    /// <summary>
    /// Built at compile time from TunnelServerUrl, so both stay in step.
    /// </summary>
    internal const string TunnelServerUri = "https://" + TunnelServerUrl;
    /// <summary>
    /// Composite format string; {0} takes a host label placed before TunnelServerUrl.
    /// </summary>
    internal const string ClientTunnelServerUrl = "https://{0}." + TunnelServerUrl;

    internal const string VAR_INSTALL = "VAR_INSTALL";
    internal const string VAR_UPGRADE = "VAR_UPGRADE";
    internal const string VAR_UNINSTALL = "VAR_UNINSTALL";

}
