/*
 * Carries request/response traffic over one websocket as MemoryPack-serialized binary envelopes
 * matched by Guid Id. The constructor starts two background loops that share a cancellation token.
 * The write loop drains a concurrent queue, so every send goes through one sequential loop. The
 * read loop receives whole messages and checks each envelope Id against the pending results. A
 * matching Id completes the waiting WriteAsync caller. Any other Id is treated as a request from
 * the peer: the callback's bytes are queued back under the same Id. ConnectAsync must succeed
 * before the read loop leaves its polling wait, and DisposeAsync stops both loops and clears all
 * pending state.
 */
using Microsoft.Extensions.Logging;
using System.Collections.Concurrent;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Net.WebSockets;
using System.Threading.Channels;
using Tunnel.Definition;
using Tunnel.Definition.Interfaces;
using Tunnel.WebSocketService;
using WebSocketEnvelop = Tunnel.WebSocketService.WebSocketEnvelop;


namespace Sollaren.Tunnel.Definition
{
    public class WebSocketManager : IWebSocketManager
    {
        private readonly IWebSocketClient _wsClient;
        private readonly CancellationTokenSource _cancellationTokenSource;
        private readonly Func<byte[], Task<byte[]>> _onMessageFunc;
        private readonly ILogger<WebSocketManager> _logger;
        /// <summary>
        /// Producers are WriteAsync, OnlyWriteAsync and the response continuations; the single
        /// consumer is WriteQueue.
        /// </summary>
        private readonly ConcurrentQueue<WebSocketEnvelop> _writeQueue;
        /// <summary>
        /// Maps each outgoing request Id to the source that completes when a reply with that Id
        /// arrives; fire-and-forget sends store null.
        /// </summary>
        private readonly ConcurrentDictionary<Guid, TaskCompletionSource<byte[]>> _results;
        private readonly Task _readTask;
        private readonly Task _writeTask;
        /// <summary>
        /// Auto-reset, so each Set wakes the writer once; items queued in the meantime are still
        /// drained because the writer dequeues until the queue is empty.
        /// </summary>
        private readonly AutoResetEvent _enqueued = new AutoResetEvent(false);
        /// <summary>
        /// Polling interval used while the socket is not open; doubled, it also bounds each task
        /// wait during disposal.
        /// </summary>
        private readonly TimeSpan _delay = TimeSpan.FromMilliseconds(500);

        public WebSocketState State => _wsClient.State;

        public WebSocketManager([NotNull] IWebSocketClient webSocket, Func<byte[], Task<byte[]>> onMessageFunc, ILogger<WebSocketManager> logger)
        {
            _cancellationTokenSource = new CancellationTokenSource();
            _wsClient = webSocket ?? throw new ArgumentNullException(nameof(webSocket));
            _onMessageFunc = onMessageFunc ?? throw new ArgumentNullException(nameof(onMessageFunc));
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));

            _writeQueue = new ConcurrentQueue<WebSocketEnvelop>();
            _results = new ConcurrentDictionary<Guid, TaskCompletionSource<byte[]>>();
            _readTask = Task.Run(ReadQueue, _cancellationTokenSource.Token);
            _writeTask = Task.Run(WriteQueue, _cancellationTokenSource.Token);
        }

        public Task OnlyWriteAsync(byte[] data)
        {

            var envelop = new WebSocketEnvelop
            {
                Data = data,
            };

            // The null entry reserves the Id, so a reply carrying it is removed by the read loop
            // instead of being handled as a new request. If the Id is already present, nothing is
            // sent.
            if (_results.TryAdd(envelop.Id, null))
            {
                //write queue
                Enqueue(envelop);
            }

            return Task.CompletedTask;
        }

        public async Task<byte[]> WriteAsync(byte[] data) 
        {

            var envelop = new WebSocketEnvelop 
            { 
                Data = data, 
            };

            var taskCompletionSource = new TaskCompletionSource<byte[]>();

            // Registration happens before the enqueue so a fast reply cannot arrive ahead of its
            // entry.
            if (_results.TryAdd(envelop.Id, taskCompletionSource ))
            {
                //write queue
                Enqueue(envelop);
            }

            // The reply waits for at most one minute, using a separate delay task rather than
            // cancellation.
            if (await Task.WhenAny(taskCompletionSource.Task, Task.Delay(TimeSpan.FromMinutes(1))) == taskCompletionSource.Task)
            {
                return await taskCompletionSource.Task;
            }
            else
            {
                throw new TimeoutException("Timeout raised. No response in 1 minute");
            }

        }

        private void Enqueue(WebSocketEnvelop envelop)
        {
            _writeQueue.Enqueue(envelop);
            _enqueued.Set();
        }

        private async Task WriteQueue()
        {
            while (!_cancellationTokenSource.IsCancellationRequested)
            {
                if (_writeQueue.TryDequeue(out var envelop))
                {
                    // CancellationToken.None lets a started send finish even when disposal has
                    // been requested.
                    await WriteEnvelopeWebSocketAsync(envelop, CancellationToken.None);
                }
                else
                {
                    // Blocks until an item is signalled or the token is cancelled, so an idle
                    // writer does not spin.
                    WaitHandle.WaitAny([_enqueued, _cancellationTokenSource.Token.WaitHandle]);
                }
            }
        }

        private async Task ReadQueue()
        {
            while (!_cancellationTokenSource.IsCancellationRequested)
            {
                try
                {
                    // Before ConnectAsync completes, or after the socket closes, the loop keeps
                    // polling every 500 ms instead of ending.
                    if (State != WebSocketState.Open)
                    {
                        await Task.Delay(_delay, _cancellationTokenSource.Token);
                        continue;
                    }

                    var (data, messageType) = await ReadWebSocketMessageAsync();

                    // Answers the peer's close frame so the closing handshake can complete; the
                    // next pass then sees a non-open state and goes back to polling.
                    if (messageType == WebSocketMessageType.Close)
                    {
                        await _wsClient.CloseAsync(WebSocketCloseStatus.NormalClosure, "Client ws close requested", _cancellationTokenSource.Token);
                        continue;
                    }

                    if (data == null || data.Length == 0)
                    {
                        _logger.LogInformation("No incoming ws stream.");
                        continue;
                    }

                    // Only binary messages carry envelopes; text frames are logged and ignored.
                    if (messageType == WebSocketMessageType.Text)
                    {
                        _logger.LogInformation("Skip incoming ws text message.");
                        continue;
                    }

                    var wsEnvelope = await DeserializeWebSocketEnvelope(data);


                    //wait for incoming message related to current queue response
                    if (wsEnvelope != null && _results.Remove(wsEnvelope.Id, out var tsk))
                    {
                        // The null-conditional call covers entries registered by OnlyWriteAsync,
                        // which have no waiter to complete.
                        tsk?.SetResult(wsEnvelope.Data);
                    }
                    else if (wsEnvelope != null)
                    {
                        // The callback runs without being awaited, so the read loop keeps
                        // receiving while requests are being processed.
                        _ = _onMessageFunc?.Invoke(wsEnvelope.Data).ContinueWith(t => 
                        {
                            try
                            {
                                var response = new WebSocketEnvelop
                                {
                                    Id = wsEnvelope.Id,
                                    Data = t.Result,
                                };
                                // Reusing the request Id lets the peer's read loop match this
                                // envelope to its own pending WriteAsync.
                                Enqueue(response);
                            }
                            catch
                            {
                                // If the callback faulted, reading t.Result throws, and an empty
                                // payload is sent so the peer still gets an answer for that Id.
                                var errorResponse = new WebSocketEnvelop
                                {
                                    Id = wsEnvelope.Id,
                                    Data = Array.Empty<byte>(),
                                };
                                Enqueue(errorResponse);
                            }
                        });
                    }
                }
                catch (Exception e)
                {
                    _logger.LogError(e, e.Message);
                }
            }
        }

        private async Task WriteEnvelopeWebSocketAsync(WebSocketEnvelop envelop, CancellationToken cancellationToken)
        {
            try
            {
                // The whole envelope, Id and payload together, is serialized and sent as one final
                // binary frame.
                var sendBuffer = MemoryPack.MemoryPackSerializer.Serialize(envelop);
                await _wsClient.SendAsync(sendBuffer, WebSocketMessageType.Binary, true, cancellationToken).ConfigureAwait(false);
            }
            catch (OperationCanceledException)
            {
                _logger.LogTrace("Operation was canceled when writing ws message.");
            }
            catch (Exception e)
            {
                _logger.LogError(e, e.Message);
            }
        }

        private async Task<(byte[]? result, WebSocketMessageType? type)> ReadWebSocketMessageAsync()
        {
            try
            {
                using var ms = new MemoryStream();

                WebSocketReceiveResult? receiveResult;
                do
                {
                    // Frames are gathered in 4096-byte chunks until EndOfMessage; the message type
                    // comes from the final receive.
                    var buffer = new byte[4096]; //4 kilobytes
                    receiveResult = await _wsClient.ReceiveAsync(new ArraySegment<byte>(buffer), _cancellationTokenSource.Token);
                    
                    await ms.WriteAsync(buffer.AsMemory(0, receiveResult.Count));
                }
                while (!receiveResult.EndOfMessage);

                return (ms.ToArray(), receiveResult.MessageType);
            }
            catch (OperationCanceledException)
            {
                _logger.LogTrace("Operation was canceled when reading ws message.");
            }
            catch (Exception e)
            {
                _logger.LogError(e, "Error reading ws message.");
            }

            // Any failure yields (null, null), which the caller skips because neither Close nor
            // Text matches and the data is null.
            return (null, null);
        }

        private async Task<WebSocketEnvelop?> DeserializeWebSocketEnvelope(byte[] data)
        {
            try
            {
                using var ms = new MemoryStream(data);
                return await MemoryPack.MemoryPackSerializer.DeserializeAsync<WebSocketEnvelop>(ms, cancellationToken: _cancellationTokenSource.Token);
            }
            catch(Exception e )
            {
                _logger.LogError(e, "Error deserialize ws message stream.");
            }
            return null;
        }

        public async ValueTask DisposeAsync()
        {
            try
            {
                _cancellationTokenSource?.Cancel();
                // 500 ms doubled gives each loop one second; a timeout throws and is logged by the
                // catch below.
                var delay = _delay * 2;
                await _readTask.WaitAsync(delay);
                await _writeTask.WaitAsync(delay);
                _readTask?.Dispose();
                _writeTask?.Dispose();

                if (_wsClient != null)
                {
                    _wsClient?.Abort();
                    _wsClient?.Dispose();
                }
            }
            catch (Exception e)
            {
                _logger.LogError(e, "Error dispose ws manager.");
            }
            finally
            {
                // Runs even if the waits failed; pending WriteAsync sources are dropped here, not
                // cancelled.
                _writeQueue?.Clear();
                _results?.Clear();
            }

        }

        public Task ConnectAsync(Uri tunnelServerUrl, string clientId, CancellationToken token)
        {
            var protocol = tunnelServerUrl.Scheme == "http" ? "ws" : "wss";
            return _wsClient?.ConnectAsync(new Uri($"{protocol}://{tunnelServerUrl.Authority}/api/tunnels/ws?Id={clientId}"), token) ?? Task.CompletedTask;
        }

        public Task CloseAsync(CancellationToken token)
        {
            // Sends a close frame without waiting for the peer's reply; the read loop answers the
            // peer's close when it arrives.
            return _wsClient.CloseOutputAsync(WebSocketCloseStatus.NormalClosure, "CloseAsync", token);
        }
    }
}
