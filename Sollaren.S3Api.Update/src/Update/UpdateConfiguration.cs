/*
 * Options bound from UpdateConfig: the target service name, the on switch, the check interval and
 * the installed version.
 */
using System.Diagnostics.CodeAnalysis;

namespace Sollaren.S3Api.Update;

public class UpdateConfiguration
{
    public required string ServiceName { get; set; }

    public bool Enabled { get; set; }

    public int UpdateCheckIntervalMinutes { get; set; }

    public required string LocalVersion { get; set; }
}
