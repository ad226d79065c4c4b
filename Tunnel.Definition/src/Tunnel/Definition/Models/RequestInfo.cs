using System.Collections.Generic;
using MemoryPack;

namespace Tunnel.Definition.Models;

/// <summary>
/// Represents a HTTP request sent through the tunnel.
/// </summary>
[MemoryPackable]
public partial record RequestInfo
{
    /// <summary>
    /// HTTP method (e.g. GET, POST...)
    /// </summary>
    public required string Method { get; set; }

    /// <summary>
    /// HTTP headers.
    /// </summary>
    public required IDictionary<string, List<string>> Headers { get; set; }

    /// <summary>
    /// Raw HTTP request body.
    /// </summary>
    public required byte[] Body { get; set; }

    /// <summary>
    /// <see cref="System.Uri.PathAndQuery"/>
    /// </summary>
    public required string Url { get; set; }

    /// <summary>
    /// The content type of the request.
    /// </summary>
    public string? ContentType { get; set; }
}
