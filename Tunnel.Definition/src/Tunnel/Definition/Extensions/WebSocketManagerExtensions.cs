/*
 * Typed helpers for sending tunnel messages through an IWebSocketManager. Each helper serializes
 * its payload with MemoryPack and places those bytes in the Data field of a TunnelEnvelop tagged
 * with a MessageType. The envelope is then serialized again, so the bytes are nested in two
 * layers. Hello and failure messages go through OnlyWriteAsync and expect no answer. Request
 * messages go through WriteAsync, and the reply bytes are deserialized into the matching response
 * type.
 */
using MemoryPack;
using Tunnel.Definition.Enums;
using Tunnel.Definition.Interfaces;
using Tunnel.Definition.Models;

namespace Tunnel.Definition.Extensions;

public static class WebSocketManagerExtensions
{
    public static Task WriteHelloAsync(this IWebSocketManager webSocketManager)
    {
        // Data holds the serialized string "Hello" rather than a model object.
        var payload = new TunnelEnvelop { MessageType = MessageType.Hello, Data = MemoryPackSerializer.Serialize("Hello") };
        return webSocketManager.OnlyWriteAsync(MemoryPackSerializer.Serialize(payload));
    }

    public static async Task<ResponseInfo?> WriteRequestAsync(this IWebSocketManager webSocketManager, RequestInfo request)
    {
        var data = await webSocketManager.WriteAsync(MemoryPackSerializer.Serialize(new TunnelEnvelop
        {
            MessageType = MessageType.Request,
            Data = MemoryPackSerializer.Serialize(request)
        }));

        // A null reply from WriteAsync comes back as a null response and is not deserialized.
        if (data is null)
        {
            return null;
        }

        return MemoryPackSerializer.Deserialize<ResponseInfo>(data);
    }

    public static async Task<WebSocketResponseInfo?> WriteWebSocketRequestAsync(this IWebSocketManager webSocketManager, WebSocketRequestInfo requestInfo)
    {
        var data = await webSocketManager.WriteAsync(MemoryPackSerializer.Serialize(new TunnelEnvelop
        {
            MessageType = MessageType.WebSocket,
            Data = MemoryPackSerializer.Serialize(requestInfo)
        }));

        // Same null pass-through as in WriteRequestAsync, here for a WebSocket handshake reply.
        if (data is null)
        {
            return null;
        }

        return MemoryPackSerializer.Deserialize<WebSocketResponseInfo>(data);
    }

    public static async Task WriteWebSocketFailureInfoAsync(this IWebSocketManager webSocketManager, WebSocketFailureInfo failureInfo)
    {
        await webSocketManager.OnlyWriteAsync(MemoryPackSerializer.Serialize(new TunnelEnvelop
        {
            MessageType = MessageType.WebSocketFailure,
            Data = MemoryPackSerializer.Serialize(failureInfo)
        }));
    }
}
