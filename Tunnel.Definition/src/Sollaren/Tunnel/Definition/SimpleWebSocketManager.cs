/*
 * Exchanges UTF-8 text messages over one websocket client. The constructor starts a background
 * read loop at once. That loop joins the frames of each message, decodes them and hands each
 * non-blank message to the supplied callback, passing the manager so the callback can answer
 * through SendAsync. Sends go straight to the client with no queue, and send errors are logged
 * rather than thrown. DisposeAsync cancels the shared token, waits briefly for the read loop, then
 * aborts and disposes the client. The instance must be disposed to stop the loop and release the
 * socket.
 */
using System.Diagnostics.CodeAnalysis;
using System.Net.WebSockets;
using System.Text;
using Microsoft.Extensions.Logging;
using Sollaren.Tunnel.Definition.Interfaces;
using Tunnel.Definition.Interfaces;

namespace Sollaren.Tunnel.Definition
{
    public class SimpleWebSocketManager : ISimpleWebSocketManager
    {
        private readonly CancellationTokenSource _cancellationTokenSource;
        private readonly IWebSocketClient _webSocketClient;
        private readonly Func<ISimpleWebSocketManager, string,Task> _onMessageFunc;
        private readonly ILogger<SimpleWebSocketManager> _logger;
        private readonly Task _readTask;

        /// <summary>
        /// Connecting counts as alive, so a socket that is still handshaking does not end the read
        /// loop.
        /// </summary>
        public bool IsAlive => _webSocketClient.State == WebSocketState.Open || _webSocketClient.State == WebSocketState.Connecting;

        public SimpleWebSocketManager([NotNull]IWebSocketClient webSocket,Func<ISimpleWebSocketManager, string, Task> onMessageFunc, ILogger<SimpleWebSocketManager> logger)
        {
            _cancellationTokenSource = new CancellationTokenSource();
            _webSocketClient = webSocket ?? throw new ArgumentNullException(nameof(webSocket));
            _onMessageFunc = onMessageFunc ?? throw new ArgumentNullException(nameof(onMessageFunc));
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));

            // The loop starts before the constructor returns, so the callback can run before the
            // caller has kept a reference to the manager.
            _readTask = Task.Run(ReadQueue,_cancellationTokenSource.Token);
        }

        public async Task SendAsync(string message,CancellationToken cancellationToken)
        {
            try
            {
                // The whole message goes out as one final text frame; send failures are logged and
                // never reach the caller.
                var sendBuffer = Encoding.UTF8.GetBytes(message);
                await _webSocketClient.SendAsync(sendBuffer, WebSocketMessageType.Text, true, cancellationToken);
            }
            catch (OperationCanceledException e)
            {
                _logger.LogTrace("Operation was canceled when sending ws message.");
            }
            catch (Exception e)
            {
                _logger.LogError(e, "Error sending ws message");
            }
        }

        public async ValueTask DisposeAsync()
        {
            try
            {
                _cancellationTokenSource?.Cancel();
                // The loop gets one second to notice the cancellation; a timeout raises an
                // exception that the catch below logs.
                await _readTask.WaitAsync(TimeSpan.FromSeconds(1));
                _readTask?.Dispose();
                _webSocketClient.Abort();
                _webSocketClient.Dispose();
            }
            catch (Exception e)
            {
                _logger.LogError(e,"Error disposing simple websocket manager");
            }
        }

        private async Task ReadQueue()
        {
            while (!_cancellationTokenSource.IsCancellationRequested)
            {
                // Once the socket leaves Open or Connecting, the loop exits for good and is never
                // restarted.
                if (!IsAlive)
                {
                    break;
                }

                try
                {
                    var message = await ReadAsync();

                    // Null, which ReadAsync returns on any receive error, and blank text are both
                    // dropped without calling the callback.
                    if (!string.IsNullOrWhiteSpace(message))
                    {
                        await _onMessageFunc(this, message);
                    }
                }
                catch (Exception e)
                {
                    _logger.LogError(e,"Error read ws message");
                }

            }
        }

        private async Task<string> ReadAsync()
        {
            try
            {
                var receiveResult= default(WebSocketReceiveResult);
                using var stream = new MemoryStream();
                do
                {
                    // Each frame is read in 4096-byte chunks; a 10000-byte message takes three
                    // receives of 4096, 4096 and 1808 bytes before EndOfMessage.
                    var buffer = new byte[4096]; //4 kilobytes
                    receiveResult = await _webSocketClient.ReceiveAsync(new ArraySegment<byte>(buffer), _cancellationTokenSource.Token);
                    stream.Write(buffer, 0, receiveResult.Count);
                }
                while (!receiveResult.EndOfMessage);
                // Decoding waits until all chunks are joined, so a multi-byte UTF-8 character
                // split across chunks still decodes correctly.
                return Encoding.UTF8.GetString(stream.ToArray());
            }
            catch
            {
                // Every exception, cancellation included, is swallowed here and shows up only as a
                // null result.
                return null;
            }
        }
    }
}
