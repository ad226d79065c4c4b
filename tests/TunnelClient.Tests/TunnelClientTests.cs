/*
 * Drives HTTP and WebSocket traffic into the tunnel server from TunnelFixture and checks that it
 * reaches the echo target through the connected tunnel client and comes back unchanged. Most tests
 * send through the shared _http client and address client shop1 by its Host header. Others build
 * their own TunnelClient from the fixture and give it a fake socket factory so they can watch the
 * link itself. OneRequestLink plays the server end of one link in memory. CountingFactory counts
 * how many real sockets a client opens.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Json;
using System.Net.WebSockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using MemoryPack;
using Microsoft.Extensions.Options;
using Tunnel.Definition.Enums;
using Tunnel.Definition.Interfaces;
using Tunnel.Definition.Models;
using Tunnel.WebSocketService;
using Xunit;

namespace TunnelClient.Tests;

public class TunnelClientTests : IClassFixture<TunnelFixture>
{
    /// <summary>
    /// xUnit shares one fixture across every test in the class, so the server, the target and the
    /// shop1 client start only once.
    /// </summary>
    private readonly TunnelFixture _fixture;
    private readonly HttpClient _http;

    public TunnelClientTests(TunnelFixture fixture)
    {
        _fixture = fixture;
        _http = new HttpClient { BaseAddress = fixture.ServerUrl };
    }

    /// <summary>
    /// The Host puts the client id under localhost, for example shop1.localhost, which addresses
    /// the request to the connected client shop1. A null body sends no content at all.
    /// </summary>
    private HttpRequestMessage ThroughTunnel(HttpMethod method, string url, string body = null)
    {
        var request = new HttpRequestMessage(method, url) { Content = body == null ? null : new StringContent(body) };
        request.Headers.Host = $"{TunnelFixture.ClientId}.localhost";
        return request;
    }

    [Fact]
    public void ClientConnectsAndSaysHello()
    {
        // The fixture already waited up to about 10 s for this, so a false here means the client's
        // hello never registered with the hub.
        Assert.True(_fixture.Hub.IsConnected(TunnelFixture.ClientId));
    }

    [Fact]
    public async Task RequestThroughIngressReachesTargetAndItsResponseComesBack()
    {
        var request = ThroughTunnel(HttpMethod.Get, "/graphql?x=1");
        request.Headers.Add("X-Test", "abc");

        var response = await _http.SendAsync(request);

        // Only EchoAsync on the target answers 203, so this status proves the round trip. The body
        // ends in a space because the GET carries no body: method, encoded path and query, X-Test,
        // then the empty body.
        Assert.Equal(HttpStatusCode.NonAuthoritativeInformation, response.StatusCode);
        Assert.Equal("GET", response.Headers.GetValues("X-Echo-Method").Single());
        Assert.Equal("text/plain; charset=utf-8", response.Content.Headers.ContentType.ToString());
        Assert.Equal("GET /graphql?x=1 abc ", await response.Content.ReadAsStringAsync());
    }

    [Fact]
    public async Task RelativeRedirectComesBackAsSent()
    {
        // Automatic redirects are off so the 302 itself comes back, instead of being followed to
        // /login.
        using var http = new HttpClient(new HttpClientHandler { AllowAutoRedirect = false }) { BaseAddress = _fixture.ServerUrl };

        var response = await http.SendAsync(ThroughTunnel(HttpMethod.Get, "/moved"));

        Assert.Equal(HttpStatusCode.Redirect, response.StatusCode);
        // OriginalString keeps the Location exactly as received, so the assertion fails if it came
        // back rewritten to an absolute URL.
        Assert.Equal("/login?from=moved", response.Headers.Location.OriginalString);
    }

    [Fact]
    public async Task RequestForwardedAsSoonAsTheLinkOpensReachesTarget()
    {
        var link = new OneRequestLink();
        // The link passes itself as the factory, so the client's only socket is this in-memory one
        // and no server takes part for shop2.
        var client = _fixture.CreateClient(_fixture.Config("shop2"), null, link);

        await client.StartAsync(CancellationToken.None);
        // Reply completes when the client first sends something back, which is its answer to GET
        // /first from the target.
        var reply = await link.Reply;
        await client.StopAsync(CancellationToken.None);

        // 203 is EchoAsync's status, carried back inside the ResponseInfo.
        Assert.Equal(203, MemoryPackSerializer.Deserialize<ResponseInfo>(reply).StatusCode);
    }

    /// <summary>
    /// A tunnel link that hands the client one forwarded GET as soon as it is open and holds the connect until the
    /// client has answered it.
    /// </summary>
    private sealed class OneRequestLink : IWebSocketClient, IWebSocketClientFactory
    {
        /// <summary>
        /// RunContinuationsAsynchronously stops the awaiting test and ConnectAsync's wait from
        /// running inline inside the client's SendAsync call.
        /// </summary>
        private readonly TaskCompletionSource<byte[]> _reply = new(TaskCreationOptions.RunContinuationsAsynchronously);
        /// <summary>
        /// This is nested the way the client reads it: a WebSocketEnvelop whose data is a Request
        /// TunnelEnvelop, whose data is the RequestInfo for GET /first with no headers and an empty
        /// body. It is set to null once it has been delivered.
        /// </summary>
        private byte[] _request = MemoryPackSerializer.Serialize(new WebSocketEnvelop
        {
            Data = MemoryPackSerializer.Serialize(new TunnelEnvelop
            {
                MessageType = MessageType.Request,
                Data = MemoryPackSerializer.Serialize(new RequestInfo
                    { Method = "GET", Url = "/first", Headers = new Dictionary<string, List<string>>(), Body = [] })
            })
        });

        public Task<byte[]> Reply => _reply.Task;
        public WebSocketState State { get; private set; }
        public IWebSocketClient Create() => this;

        /// <summary>
        /// State turns Open before the connect finishes. The returned task completes only after the
        /// reply arrives, so the request has to be handled while the client is still inside
        /// ConnectAsync. If 10 s pass first, WaitAsync fails with a TimeoutException.
        /// </summary>
        public Task ConnectAsync(Uri uri, CancellationToken cancellationToken)
        {
            State = WebSocketState.Open;
            return _reply.Task.WaitAsync(TimeSpan.FromSeconds(10));
        }

        public async Task<WebSocketReceiveResult> ReceiveAsync(ArraySegment<byte> buffer, CancellationToken cancellationToken)
        {
            // After the one request has been delivered, later reads wait until cancelled, so the
            // link looks idle rather than closed.
            if (_request == null) await Task.Delay(Timeout.Infinite, cancellationToken);
            var count = _request.Length;
            // The whole envelope is copied into the caller's buffer and reported as one complete
            // binary message.
            _request.CopyTo(buffer.AsSpan());
            _request = null;
            return new WebSocketReceiveResult(count, WebSocketMessageType.Binary, true);
        }

        public Task SendAsync(ArraySegment<byte> buffer, WebSocketMessageType messageType, bool endOfMessage, CancellationToken cancellationToken)
        {
            // Only the first send counts, because TrySetResult ignores any later ones.
            _reply.TrySetResult(MemoryPackSerializer.Deserialize<WebSocketEnvelop>(buffer).Data);
            return Task.CompletedTask;
        }

        public Task CloseAsync(WebSocketCloseStatus closeStatus, string statusDescription, CancellationToken cancellationToken) => Task.CompletedTask;
        public Task CloseOutputAsync(WebSocketCloseStatus closeStatus, string statusDescription, CancellationToken cancellationToken) => Task.CompletedTask;
        public void Abort() { }
        public void AddSubProtocol(string subprotocol) { }
        public void Dispose() { }
    }

    [Fact]
    public async Task RestartLeavesOneReconnectLoop()
    {
        var factory = new CountingFactory();
        var config = _fixture.Config("shop3");
        // Nothing listens there, so each 10 s round of the reconnect loop makes a new socket.
        config.TunnelServerUrl = "http://127.0.0.1:9";
        var client = _fixture.CreateClient(config, null, factory);

        await client.StartAsync(CancellationToken.None);
        await client.StopAsync(CancellationToken.None);
        await client.StartAsync(CancellationToken.None);
        // 13 s covers the attempt after the restart and one 10 s round. Any loop left over from
        // the first Start would create extra sockets in that time and push the count above 2.
        await Task.Delay(TimeSpan.FromSeconds(13));
        await client.StopAsync(CancellationToken.None);

        // The first connect and one reconnect.
        Assert.Equal(2, factory.Created);
    }

    private sealed class CountingFactory : IWebSocketClientFactory
    {
        /// <summary>
        /// This is a public field so Interlocked can increment it by reference from whatever thread
        /// the client calls on.
        /// </summary>
        public int Created;

        public IWebSocketClient Create()
        {
            Interlocked.Increment(ref Created);
            // These are real sockets, so each connection attempt actually runs and fails against
            // the closed port.
            return Tunnel.Definition.WebSocketClient.Create();
        }
    }

    [Fact]
    public async Task MethodAndBodyStayAsSent()
    {
        foreach (var method in new[] { HttpMethod.Post, HttpMethod.Put })
        {
            var response = await _http.SendAsync(ThroughTunnel(method, "/Import/CommitResult", "{\"a\":1}"));

            // Nothing sets X-Test, so the echo has two spaces before the body, for example POST
            // /Import/CommitResult  {"a":1}. A method turned into GET or a lost body would change
            // the string.
            Assert.Equal($"{method} /Import/CommitResult  {{\"a\":1}}", await response.Content.ReadAsStringAsync());
        }
    }

    [Fact]
    public async Task WebSocketThroughIngressReachesTargetBothWays()
    {
        using var socket = new ClientWebSocket();
        // The Host header routes the upgrade to shop1, just like the HTTP tests. The requested
        // subprotocol has to pass through to the target and back for socket.SubProtocol to match.
        socket.Options.SetRequestHeader("Host", $"{TunnelFixture.ClientId}.localhost");
        socket.Options.AddSubProtocol("graphql-transport-ws");
        await socket.ConnectAsync(new Uri($"ws://{_fixture.ServerUrl.Authority}/ws"), CancellationToken.None);

        await socket.SendAsync(Encoding.UTF8.GetBytes("hi"), WebSocketMessageType.Text, true, CancellationToken.None);
        var buffer = new byte[1024];
        // The 10 s token ends a hung receive instead of blocking the test run.
        var result = await socket.ReceiveAsync(buffer, new CancellationTokenSource(TimeSpan.FromSeconds(10)).Token);

        Assert.Equal("graphql-transport-ws", socket.SubProtocol);
        Assert.Equal("echo: hi", Encoding.UTF8.GetString(buffer, 0, result.Count));
    }

    [Fact]
    public async Task WebSocketReplyLongerThanOneReadKeepsItsCharacters()
    {
        using var socket = new ClientWebSocket();
        socket.Options.SetRequestHeader("Host", $"{TunnelFixture.ClientId}.localhost");
        await socket.ConnectAsync(new Uri($"ws://{_fixture.ServerUrl.Authority}/ws"), CancellationToken.None);
        // The echo is 4097 bytes: its last character (two bytes in UTF-8) lies across the tunnel client's 4096-byte reads.
        var message = new string('a', 4089) + "č";

        await socket.SendAsync(Encoding.UTF8.GetBytes(message), WebSocketMessageType.Text, true, CancellationToken.None);
        var buffer = new byte[8192];
        var count = 0;
        ValueWebSocketReceiveResult result;
        // The 4097-byte echo may arrive in several frames, so each read appends at count until
        // EndOfMessage. The 8192-byte buffer has room for all of it.
        do
        {
            result = await socket.ReceiveAsync(buffer.AsMemory(count), new CancellationTokenSource(TimeSpan.FromSeconds(10)).Token);
            count += result.Count;
        }
        while (!result.EndOfMessage);

        // Decoding only the joined bytes gives back č. Decoding each piece separately would turn
        // the split character into replacement characters.
        Assert.Equal("echo: " + message, Encoding.UTF8.GetString(buffer, 0, count));
    }
}
