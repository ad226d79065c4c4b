/*
 * Carries the result of a WebSocket exchange for one client (a success flag, body and URL) for
 * MemoryPack serialization, built by the serializer or by Create.
 */
using System.Diagnostics.CodeAnalysis;
using MemoryPack;

namespace Tunnel.Definition.Models;

[MemoryPackable]
public partial record WebSocketResponseInfo
{
    public string WebSocketClientId { [return: NotNull] get; set; }
    public string Body { get; set; }
    public string Url { get; set; }
    public bool IsSuccess { get; set; }

    /// <summary>
    /// MemoryPack then assigns the properties; used alone, this constructor leaves the strings null
    /// and IsSuccess false.
    /// </summary>
    [MemoryPackConstructor]
    public WebSocketResponseInfo() { }

    private WebSocketResponseInfo(string webSocketClientId, bool isSuccess, string body, string url)
    {
        WebSocketClientId = webSocketClientId;
        IsSuccess = isSuccess;
        Body = body;
        Url = url;
    }

    /// <summary>
    /// The argument order differs from the property order: isSuccess comes before body and url.
    /// </summary>
    public static WebSocketResponseInfo Create(string webSocketClientId, bool isSuccess, string body, string url) =>
        new(webSocketClientId, isSuccess, body, url);

    public override string ToString() =>
        $"{nameof(WebSocketResponseInfo)} Id:{WebSocketClientId}, IsSuccess: {IsSuccess}, Body: {Body}, Url: {Url}";
}
