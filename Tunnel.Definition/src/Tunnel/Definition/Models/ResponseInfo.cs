using System.Collections.Generic;
using MemoryPack;

namespace Tunnel.Definition.Models;

/// <summary>
/// Represents a HTTP response sent through the tunnel.
/// </summary>
[MemoryPackable]
public partial record ResponseInfo
{
    /// <summary>
    /// Raw HTTP response body.
    /// </summary>
    public required byte[] Body { get; set; }

    /// <summary>
    /// HTTP response headers.
    /// </summary>
    public required IDictionary<string, List<string>> Headers { get; set; }

    /// <summary>
    /// Content headers.
    /// </summary>
    public required IDictionary<string, List<string>> ContentHeaders { get; set; }

    /// <summary>
    /// HTTP status code.
    /// </summary>
    public int StatusCode { get; set; }
}
