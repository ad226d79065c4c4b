/*
 * Runs the client end of a tunnel: it keeps a websocket to the tunnel server open, receives
 * MemoryPack-packed envelopes on it, and answers each one with bytes produced locally. StartAsync
 * builds the HTTP client and the websocket client manager, connects and sends a hello, then starts
 * a background loop that reconnects whenever the link is not open; StopAsync cancels that loop and
 * disposes what StartAsync built. HandleTunnelMessage is the callback the WebSocketManager calls
 * for each message. Forwarded HTTP requests go to the target server through ForwardLocalRequest,
 * and websocket traffic is relayed through per-client sockets held by the client manager, whose
 * replies flow back through HandleWebSocketMessage. Configuration changes restart the client under
 * a semaphore, so two changes never interleave their stop and start.
 */
using MemoryPack;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using System.Diagnostics.CodeAnalysis;
using System.Net.WebSockets;
using Tunnel.Definition;
using Tunnel.Definition.Enums;
using Tunnel.Definition.Extensions;
using Tunnel.Definition.Interfaces;
using Tunnel.Definition.Models;

namespace TunnelClient
{
    public class TunnelClient : ITunnelClient
    {
        /// <summary>
        /// Client id passed to ConnectAsync on every connect; a change to it through configuration
        /// triggers a full restart.
        /// </summary>
        private string                                                _id;
        private string                                                url;
        /// <summary>
        /// When false, StartAsync and StopAsync both do nothing.
        /// </summary>
        private bool                                                  _enabled;
        [AllowNull]
        private HttpClient                                            _httpClient;
        [AllowNull]
        private Sollaren.Tunnel.Definition.Interfaces.IClientManager    _wsClientManager;

        /// <summary>
        /// Socket to the tunnel server; Reconnect replaces it with a fresh one from the factory
        /// before each new attempt.
        /// </summary>
        private IWebSocketClient                                      _tunnelWsClient;
        /// <summary>
        /// Rebuilt on every connect attempt, so the reconnect loop, OnClientDisposed and
        /// HandleWebSocketMessage always use the latest attempt's manager.
        /// </summary>
        private Sollaren.Tunnel.Definition.WebSocketManager             _webSocketManager;
        /// <summary>
        /// Replaced on every start; its token ends the reconnect loop belonging to that start.
        /// </summary>
        private CancellationTokenSource                               _cancellationTokenSource;
        /// <summary>
        /// Initial count of 1, so only one ApplyConfigChanges runs its stop and start at a time.
        /// </summary>
        private SemaphoreSlim                                         _configChangeSemaphore = new SemaphoreSlim(1);
        private TimeSpan                                              _reconnectInterval;
        private readonly ILogger<Tunnel.Definition.ClientManager>     _cmLogger;
        private readonly Uri                                          _tunnelServerBaseUrl;
        private readonly Uri                                          _targetServerBaseUrl;
        private readonly Uri                                          _targetServerBaseWsUrl;
        private readonly IWebSocketClientFactory                      _wsTunnelServerClientFactory;
        private readonly ILogger<TunnelClient>                        _logger;
        private readonly ILogger<Sollaren.Tunnel.Definition.WebSocketManager> _wsmLogger;
        private readonly ILogger<Sollaren.Tunnel.Definition.SimpleWebSocketManager> _swsmLogger;

        public TunnelClient(
            [NotNull] TunnelClientConfig config,
            [AllowNull] IOptionsMonitor<TunnelClientConfig> configMonitor,
            IWebSocketClientFactory wsTunnelClientFactory,
            ILogger<TunnelClient> logger,
            ILogger<Tunnel.Definition.ClientManager> cmLogger,
            ILogger<Sollaren.Tunnel.Definition.WebSocketManager> wsmLogger,
            [NotNull] ILogger<Sollaren.Tunnel.Definition.SimpleWebSocketManager> swsmLogger)
        {
            _id                          = config.ClientId;
            _enabled                     = config.Enabled;
            _reconnectInterval           = TimeSpan.FromSeconds(10);
            // The Uri constructors throw on a malformed address, so a bad configuration fails
            // construction rather than a later connect.
            _tunnelServerBaseUrl         = new Uri(config.TunnelServerUrl);
            _targetServerBaseUrl         = new Uri(config.TargetServerUrl);
            _targetServerBaseWsUrl       = new Uri(config.TargetServerWsUrl);
            _wsTunnelServerClientFactory = wsTunnelClientFactory;
            _logger                      = logger;
            _cmLogger                    = cmLogger;
            _wsmLogger                   = wsmLogger;
            _swsmLogger                  = swsmLogger;

            // Without a monitor the settings stay fixed for the lifetime of the instance.
            if (configMonitor != null) 
            {
                configMonitor.OnChange(ApplyConfigChanges);
            }
        }

        // for testing
        internal TunnelClient(
            [NotNull] string clientId,
            [NotNull] IWebSocketClient tunnelWsClient,
            [NotNull] HttpClient targetServerClient,
            [NotNull] IWebSocketClientFactory wsTunnelClientFactory,
            [NotNull] TimeSpan reconnectInterval,
            [NotNull] ILogger<Tunnel.Definition.ClientManager> cmLogger,
            [NotNull] ILogger<Sollaren.Tunnel.Definition.WebSocketManager> wsmLogger,
            [NotNull] ILogger<Sollaren.Tunnel.Definition.SimpleWebSocketManager> swsmLogger)
        {
            // The injected socket and HTTP client survive StartAsync, which only fills those
            // fields while they are null; URLs are fixed to localhost and no configuration monitor
            // is attached.
            _id                          = clientId;
            _enabled                     = true;
            _reconnectInterval           = reconnectInterval;
            _tunnelWsClient              = tunnelWsClient;
            _httpClient                  = targetServerClient;
            _wsTunnelServerClientFactory = wsTunnelClientFactory;
            _tunnelServerBaseUrl         = new Uri("ws://localhost");
            _targetServerBaseUrl         = new Uri("http://localhost");
            _targetServerBaseWsUrl       = new Uri("ws://localhost");
            _cmLogger                    = cmLogger;
            _wsmLogger                   = wsmLogger;
            _swsmLogger                  = swsmLogger;
        }

        /// <summary>
        /// Only ClientId and Enabled are compared; the URLs sit in readonly fields and are not
        /// reapplied. Example: Enabled going from true to false runs StopAsync while _enabled is
        /// still true, so everything is torn down, and StartAsync then sees false and does nothing.
        /// Going from false to true makes StopAsync a no-op and lets StartAsync connect.
        /// </summary>
        private async void ApplyConfigChanges(TunnelClientConfig config, string? p)
        {
            _logger.LogInformation("ApplyConfigChanges");

            try
            {
                // The catch below keeps any failure from escaping this async void method, where no
                // caller could observe it.
                await _configChangeSemaphore.WaitAsync();

                if (_id != config.ClientId || _enabled != config.Enabled)
                {
                    _logger.LogInformation("Apply config changes");
                    // Stop runs before the fields change, because StopAsync decides whether to act
                    // from the old _enabled value.
                    await StopAsync(CancellationToken.None);
                
                    _id = config.ClientId;
                    _enabled = config.Enabled;

                    await StartAsync(CancellationToken.None);
                }
            }
            catch (Exception ex)
            {
                _logger.LogError(ex, "Unable to apply configuration changes");
            }
            finally 
            {
                _configChangeSemaphore.Release();
            }

        }

        private async Task AutoReconnectAsync(CancellationToken token)
        {
            // Polls the tunnel link every _reconnectInterval (10 s by default) until the token of
            // the start that began it is cancelled. StartAsync replaces _cancellationTokenSource, so
            // a loop started earlier ends on its own token and does not run on beside the new one.
            while (!token.IsCancellationRequested)
            {
                try
                {
                    // The delay ignores the token, so after a stop the loop can wait up to one
                    // more interval before it exits.
                    await Task.Delay(_reconnectInterval);

                    if (_webSocketManager.State == WebSocketState.Open) 
                    {
                        continue;
                    }

                    if (!token.IsCancellationRequested)
                    {
                        await Reconnect(CancellationToken.None);
                    }
                }
                catch
                {
                    // Any exception, whether from the delay, the state check or the reconnect, is
                    // logged and the loop keeps polling.
                    Log("Unsuccessful reconnect");
                }
            }
        }

        public async Task StartAsync(CancellationToken token)
        {
            if (_enabled)
            {
                try
                {
                    // A new source per start lets StopAsync cancel exactly the loop that this
                    // start launches.
                    _cancellationTokenSource = new CancellationTokenSource();

                    // Redirects are not followed, so the local server's Location headers go back
                    // through the tunnel, where GetHeaders rewrites them. Both are made before the
                    // connect, because the relay may forward a request as soon as the hello is sent.
                    _httpClient      ??= new HttpClient(new HttpClientHandler() { AllowAutoRedirect = false });
                    _wsClientManager ??= new Tunnel.Definition.ClientManager(_cmLogger);

                    // TryConnectAsync swallows its own failures, so the loop below still starts
                    // and retries a failed first connect.
                    await TryConnectAsync(token);

                    // From here on, a relayed socket that the manager disposes is reported to the
                    // tunnel server through OnClientDisposed.
                    _wsClientManager.ClientDisposed += OnClientDisposed;

                    // Runs in the background without being awaited. It ends when this start's
                    // _cancellationTokenSource is cancelled.
                    _ = AutoReconnectAsync(_cancellationTokenSource.Token);
                }
                catch (Exception ex)
                {
                    _logger.LogError(ex, "StartAsync error");
                }
            }
        }

        private void OnClientDisposed(object? sender, Sollaren.Tunnel.Definition.Interfaces.ClientDisposedEventArgs args)
        {
            // Not awaited; when no tunnel manager exists yet, nothing is sent.
            _webSocketManager?.WriteWebSocketFailureInfoAsync(WebSocketFailureInfo.Create(args.WebSocketClientId));
        }

        public async Task StopAsync(CancellationToken token)
        {
            if (_enabled)
            {
                try
                {
                    // Cancelling first ends the reconnect loop, so it does not bring back the link
                    // being shut down.
                    await _cancellationTokenSource.CancelAsync();

                    if (_webSocketManager != null)
                    {
                        await _webSocketManager.CloseAsync(token);
                        await _webSocketManager.DisposeAsync();
                    }

                    if (_wsClientManager != null)
                    {
                        // Once unsubscribed, any ClientDisposed raised while the manager disposes
                        // no longer reaches OnClientDisposed.
                        _wsClientManager.ClientDisposed -= OnClientDisposed;
                        await _wsClientManager.DisposeAsync();
                    }

                    _httpClient?.Dispose();
                }
                catch (Exception ex)
                {
                    _logger.LogError(ex, "StopAsync error");
                }
                finally
                {
                    // Cleared even when disposal fails, so the next StartAsync builds new
                    // instances through its null-coalescing assignments.
                    _wsClientManager = null!;
                    _httpClient = null!;
                }
            }
        }

        private async Task Reconnect(CancellationToken token) 
        {
            if (_webSocketManager != null)
            {
                // The old manager is released before TryConnectAsync builds its replacement around
                // the new socket.
                await _webSocketManager.DisposeAsync();
            }

            // get a new fresh socket
            _tunnelWsClient = _wsTunnelServerClientFactory.Create();
            await TryConnectAsync(token);
        }

        public async Task TryConnectAsync(CancellationToken token) 
        {
            try
            {
                // Keeps an injected or existing client; Reconnect assigns a new one first, so this
                // only creates one on the first connect.
                _tunnelWsClient ??= _wsTunnelServerClientFactory.Create();

                // A new manager per attempt, with HandleTunnelMessage as the handler for every
                // message on this link.
                _webSocketManager = new Sollaren.Tunnel.Definition.WebSocketManager(
                    _tunnelWsClient,
                    HandleTunnelMessage,
                    _wsmLogger);

                await _webSocketManager.ConnectAsync(_tunnelServerBaseUrl, _id, token);

                // say hello
                await _webSocketManager.WriteHelloAsync();
            }
            catch (Exception ex)
            {
                // Errors are logged, not rethrown, so callers get a completed task whether or not
                // the link came up; the half-built manager is disposed in the background.
                _logger.LogWarning(ex.Message, ex);
                _ = _webSocketManager?.DisposeAsync();
            }
        }

        /// <summary>
        /// Returns the bytes sent back for the message, with an empty array meaning no reply. Each
        /// branch keys on MessageType and requires HasData; envelopes of other types or without
        /// data fall through to the empty reply.
        /// </summary>
        private async Task<byte[]> HandleTunnelMessage(byte[] message)
        {
            var envelop = MemoryPackSerializer.Deserialize<TunnelEnvelop>(message);
            if (envelop == null) return [];

            // incoming forwarded request from the tunnel server
            if (envelop.MessageType == MessageType.Request && envelop.HasData)
            {
                var forwardedRequest = MemoryPackSerializer.Deserialize<RequestInfo>(envelop.Data!);
                if (forwardedRequest == null)
                    return [];

                try
                {
                    // The serialized ResponseInfo is the reply; failures are logged and rethrown
                    // to the WebSocketManager that invoked this handler.
                    var response = await ForwardLocalRequest(forwardedRequest);
                    return MemoryPackSerializer.Serialize(response);
                }
                catch (Exception e)
                {
                    Log($"Send request {forwardedRequest} error: {e}");
                    throw;
                }
            }

            // incoming websocket message
            if (envelop.MessageType == MessageType.WebSocket && envelop.HasData)
            {
                // * Incoming request indicates either new websocket or message incoming
                // * WebSocket exists or not
                // * If client doesn't exist we create new websocket and forward messages and failure infos
                // * Incoming message is being send to the owning client
                try
                {

                    var wsRequest = MemoryPackSerializer.Deserialize<WebSocketRequestInfo>(envelop.Data!);
                    Log($"Incoming websocket request: {wsRequest}");

                    // An id not yet registered opens a new socket to the target; a known id only
                    // has its Body forwarded, and a null request does neither.
                    if (wsRequest != null && !_wsClientManager.Exists(wsRequest.WebSocketClientId)) 
                    {
                        var wsClient = _wsTunnelServerClientFactory.Create();

                        try
                        {
                            Log($"Open new ws connection to target {_targetServerBaseWsUrl} for client {wsRequest.WebSocketClientId}");

                            // Subprotocols are added before the connect, because they are
                            // negotiated in the opening handshake.
                            foreach (var protocol in wsRequest.Protocols) 
                            {
                                wsClient.AddSubProtocol(protocol);
                            }

                            // CombineWithTargetBase throws for a path that leaves the target
                            // server; the catch below aborts the socket and answers with a failure
                            // response.
                            await wsClient.ConnectAsync(
                                CombineWithTargetBase(_targetServerBaseWsUrl, wsRequest.RelativeUrlPath ?? string.Empty),
                                CancellationToken.None);

                            // If the connect returns without an Open state, no client is
                            // registered and the method falls through to the empty reply.
                            if (wsClient.State == WebSocketState.Open)
                            {
                                // HandleWebSocketMessage receives whatever the target sends on
                                // this socket from now on.
                                _wsClientManager.Create(
                                    wsRequest.WebSocketClientId,
                                    wsClient,
                                    wsRequest.RelativeUrlPath,
                                    HandleWebSocketMessage,
                                    new TaskCompletionSource<bool>(),
                                    _swsmLogger);

                                // forward first message
                                if (!string.IsNullOrWhiteSpace(wsRequest.Body))
                                {
                                    await _wsClientManager.SendMessageAsync(wsRequest.WebSocketClientId, wsRequest.Body);
                                }

                                // The success reply carries the client id and path, so the sender
                                // can match it to its request.
                                return MemoryPackSerializer.Serialize(WebSocketResponseInfo
                                    .Create(wsRequest.WebSocketClientId, true, "OK", wsRequest.RelativeUrlPath));
                            }
                        }
                        catch (Exception e)
                        {
                            Log($"WebSocket request: {wsRequest} error: {e}");
                            wsClient?.Abort();

                            // The failure reply carries only the exception message, not the full
                            // exception that was logged.
                            return MemoryPackSerializer.Serialize(WebSocketResponseInfo
                                .Create(wsRequest.WebSocketClientId, false, $"Failed: {e.Message}", wsRequest.RelativeUrlPath));
                        }
                    }
                    else if (wsRequest != null && !string.IsNullOrWhiteSpace(wsRequest.Body))
                    {
                        // forward message to target
                        await _wsClientManager.SendMessageAsync(wsRequest.WebSocketClientId, wsRequest.Body);
                    }

                }
                catch (Exception e)
                {
                    // Failures outside the inner try, such as deserializing or forwarding to a
                    // known client, are logged and lead to the empty reply.
                    Log($"Incoming websocket request error: {e}");
                }
            }
            else if (envelop.MessageType == MessageType.WebSocketFailure && envelop.HasData)
            {
                try
                {
                    var failureInfo = MemoryPackSerializer.Deserialize<WebSocketFailureInfo>(envelop.Data!);

                    if (failureInfo != null) 
                    {
                        // Not awaited; closes the relayed socket for that id.
                        _wsClientManager.DisposeClientAsync(failureInfo.WebSocketClientId);
                    }
                }
                catch (Exception ex)
                {
                    _logger.LogError(ex, "Client dispose error.");
                }
            }

            return [];
        }

        private async Task<ResponseInfo> ForwardLocalRequest(RequestInfo request)
        {
            Log($"{request.Method} {request.Url}");

            // send
            var httpRequest = new HttpRequestMessage();
            httpRequest.Method = new HttpMethod(request.Method);
            // Throws for a URL outside the target server; HandleTunnelMessage logs and rethrows
            // it.
            httpRequest.RequestUri = CombineWithTargetBase(_targetServerBaseUrl, request.Url);

            // The stream is disposed when this method returns, after SendAsync and the body read
            // have finished with it.
            using var ms = new MemoryStream(request.Body);
            httpRequest.Content = new StreamContent(ms);

            foreach (var header in request.Headers)
            {
                // Host, Content-Length and Content-Type are skipped: HttpRequestHeaders.Add throws
                // for content headers, StreamContent supplies the length, and Host is set below.
                if (header.Key.ToLower() != "host" &&
                    header.Key.ToLower() != "content-length" &&
                    header.Key.ToLower() != "content-type")
                {
                    httpRequest.Headers.Add(header.Key, header.Value);
                }
            }

            // An empty or unparsable ContentType leaves the content without a type.
            if (System.Net.Http.Headers.MediaTypeHeaderValue.TryParse(request.ContentType, out var contentType))
            {
                httpRequest.Content.Headers.ContentType = contentType;
            }

            // Host is always localhost, whatever host the target base URL names; X-TunnelClient is
            // added with an empty value.
            httpRequest.Headers.Add("Host", "localhost");
            httpRequest.Headers.Add("X-TunnelClient", string.Empty);

            var response = await _httpClient.SendAsync(httpRequest);

            // Content headers are kept separate and copied as they are; only the response headers
            // go through GetHeaders.
            return new ResponseInfo
            {
                StatusCode = (int)response.StatusCode,
                Body = await response.Content.ReadAsByteArrayAsync(),
                Headers = GetHeaders(response.Headers, url),
                ContentHeaders = response.Content.Headers.ToDictionary(p => p.Key, p => p.Value.ToList())
            };
        }

        /// <summary>
        /// Tags each text from a relayed socket with that socket's client id, wraps it in a
        /// WebSocket envelope and writes it over the tunnel link.
        /// </summary>
        private async Task HandleWebSocketMessage(ClientContext info, string message)
        {
            var packedMessage = new WebSocketMessage { WebSocketClientId = info.WebSocketClientId, Message = message };

            await _webSocketManager.OnlyWriteAsync(MemoryPackSerializer.Serialize(new TunnelEnvelop
            {
                MessageType = MessageType.WebSocket,
                Data = MemoryPackSerializer.Serialize(packedMessage)
            }));
        }


        private static IDictionary<string, List<string>> GetHeaders(System.Net.Http.Headers.HttpResponseHeaders headers, string url)
        {
            var result = new Dictionary<string, List<string>>();

            foreach (var header in headers)
            {
                if (header.Key == "Location")
                {
                    result.Add(header.Key, header!.Value.Select(p =>
                    {
                        // A relative Location already names the same path behind the tunnel, so
                        // it goes back as sent.
                        var uri = new Uri(p, UriKind.RelativeOrAbsolute);
                        return uri.IsAbsoluteUri ? url + uri.PathAndQuery : p;
                    }).ToList());
                }
                else
                {
                    result.Add(header.Key, [.. header!.Value]);
                }
            }

            return result;
        }

        private void Log(string message) 
        {
            // Null-conditional, so nothing is logged when no logger was supplied, as with the
            // testing constructor.
            _logger?.LogInformation(message);
        }

        private static Uri CombineWithTargetBase(Uri baseUri, string? relativeUri)
        {
            var target = new Uri(baseUri, relativeUri);

            // Scheme, host, port and user info must match the base, ignoring case; path and query
            // may differ.
            if (Uri.Compare(target, baseUri, UriComponents.SchemeAndServer | UriComponents.UserInfo,
                    UriFormat.UriEscaped, StringComparison.OrdinalIgnoreCase) != 0)
            {
                throw new InvalidOperationException($"Requested url '{relativeUri}' is outside of the target server.");
            }

            return target;
        }
    }
}
