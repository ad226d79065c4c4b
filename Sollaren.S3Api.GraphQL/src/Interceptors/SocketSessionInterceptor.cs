/*
 * Guards subscription WebSocket connections. When a client sends its connection init message, the
 * connection is rejected with a message unless the context reports an S3Api licence. Otherwise the
 * default handling decides.
 */
using HotChocolate.AspNetCore;
using HotChocolate.AspNetCore.Subscriptions;
using HotChocolate.AspNetCore.Subscriptions.Protocols;
using Microsoft.Extensions.Logging;
using Sollaren.S3Api.Data.Interfaces;

namespace Sollaren.S3Api.GraphQL.Interceptors;

public class SocketSessionInterceptor : DefaultSocketSessionInterceptor
{
    private readonly IMonS3ApiContext _monS3ApiContext;
    private readonly ILogger<SocketSessionInterceptor> _logger;

    public SocketSessionInterceptor(IMonS3ApiContext monS3ApiContext, ILogger<SocketSessionInterceptor> logger)
    {
        _monS3ApiContext = monS3ApiContext ?? throw new ArgumentNullException(nameof(monS3ApiContext));
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
    }

    /// <summary>
    /// Unlike the HTTP interceptor, this path has no introspection exemption and no version check.
    /// A rejection is returned as a ConnectionStatus instead of being thrown.
    /// </summary>
    public override ValueTask<ConnectionStatus> OnConnectAsync(
        ISocketSession session,
        IOperationMessagePayload connectionInitMessage,
        CancellationToken cancellationToken = default)
    {
        // Check L_S3API licence
        if (!_monS3ApiContext.IsS3ApiLicence)
        {
            // The "N/A" fallback covers a missing licence number. The same text is logged and sent
            // back with the rejection.
            string message = $"License '{_monS3ApiContext.LicenceNo ?? "N/A"}' does not allow to use S3Api subscription connection.";
            _logger.LogError(message);
            return ValueTask.FromResult(ConnectionStatus.Reject(message));
        }
        
        return base.OnConnectAsync(session, connectionInitMessage, cancellationToken);
    }
}
