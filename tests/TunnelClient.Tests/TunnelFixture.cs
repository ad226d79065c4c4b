/*
 * Starts the tunnel server and an echo target on ports picked by the OS, then a TunnelClient for
 * shop1 between them, and waits until the server's TunnelHub reports that client connected. Config
 * reads ServerUrl and _targetUrl, so both apps must be running before any client is built. The
 * target echoes HTTP requests with status 203 and text WebSocket messages with an echo: prefix,
 * and the tests compare against these answers. DisposeAsync stops the client before it takes down
 * both apps.
 */
using System;
using System.IO;
using System.Linq;
using System.Net.WebSockets;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Http.Extensions;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Logging.Abstractions;
using Microsoft.Extensions.Options;
using Tunnel.Definition;
using TunnelServer;
using Xunit;

namespace TunnelClient.Tests;

/// <summary>
/// The tunnel-service stand-in and a small target standing for the API, both on free loopback ports, and the real
/// tunnel client between them.
/// </summary>
public class TunnelFixture : IAsyncLifetime
{
    public const string ClientId = "shop1";

    public WebApplication Server { get; private set; }
    public Uri ServerUrl { get; private set; }
    /// <summary>
    /// This is resolved from the server's service container on each access. Tests use it to ask
    /// whether a client id is connected.
    /// </summary>
    public TunnelHub Hub => Server.Services.GetRequiredService<TunnelHub>();
    private WebApplication _target;
    private Uri _targetUrl;
    private TunnelClient _client;

    public async Task InitializeAsync()
    {
        // Port 0 lets the OS choose a free port. Server.Urls then reports the real address once
        // the server has started.
        Server = TunnelServerApp.Create(["--urls", "http://127.0.0.1:0", "--Logging:LogLevel:Default=Warning"]);
        await Server.StartAsync();
        ServerUrl = new Uri(Server.Urls.First());

        var builder = WebApplication.CreateBuilder();
        builder.Logging.ClearProviders();
        builder.WebHost.UseUrls("http://127.0.0.1:0");
        _target = builder.Build();
        _target.UseWebSockets();
        _target.Map("/ws", EchoWebSocketAsync);
        // /moved answers with a relative 302, /ws with the socket echo, and the catch-all route
        // hands every other path to EchoAsync.
        _target.MapGet("/moved", () => Results.Redirect("/login?from=moved"));
        _target.Map("/{**path}", EchoAsync);
        await _target.StartAsync();

        _targetUrl = new Uri(_target.Urls.First());
        _client = CreateClient(Config(ClientId), null);
        await _client.StartAsync(CancellationToken.None);

        // WaitUntilAsync does not throw on timeout, so a client that never connects shows up later
        // as failing tests.
        await WaitUntilAsync(() => Hub.IsConnected(ClientId));
    }

    public TunnelClientConfig Config(string clientId) => new()
    {
        ClientId = clientId,
        Enabled = true,
        TunnelServerUrl = ServerUrl.ToString(),
        TargetServerUrl = _targetUrl.ToString(),
        TargetServerWsUrl = $"ws://{_targetUrl.Authority}"
    };

    public TunnelClient CreateClient(TunnelClientConfig config, IOptionsMonitor<TunnelClientConfig> configMonitor,
        Tunnel.Definition.Interfaces.IWebSocketClientFactory factory = null) => new(
        config,
        configMonitor,
        factory ?? new WebSocketClientFactory(),
        NullLogger<TunnelClient>.Instance,
        NullLogger<ClientManager>.Instance,
        NullLogger<Sollaren.Tunnel.Definition.WebSocketManager>.Instance,
        NullLogger<Sollaren.Tunnel.Definition.SimpleWebSocketManager>.Instance);

    public static async Task WaitUntilAsync(Func<bool> condition)
    {
        // Polls every 100 ms for at most 100 rounds, about 10 s, and then returns quietly whatever
        // the condition is.
        for (var i = 0; i < 100 && !condition(); i++)
        {
            await Task.Delay(100);
        }
    }

    /// <summary>
    /// Answers 203 with the method, path, the X-Test header and the body it received.
    /// </summary>
    private static async Task EchoAsync(HttpContext context)
    {
        var body = await new StreamReader(context.Request.Body).ReadToEndAsync();
        context.Response.StatusCode = StatusCodes.Status203NonAuthoritative;
        context.Response.Headers["X-Echo-Method"] = context.Request.Method;
        context.Response.ContentType = "text/plain; charset=utf-8";
        // A missing X-Test header or an empty body leaves an empty field, for example GET
        // /graphql?x=1 abc with a trailing space.
        await context.Response.WriteAsync($"{context.Request.Method} {context.Request.GetEncodedPathAndQuery()} {context.Request.Headers["X-Test"]} {body}");
    }

    /// <summary>
    /// Sends every text message back with "echo: " in front.
    /// </summary>
    private static async Task EchoWebSocketAsync(HttpContext context)
    {
        // Accepts with the first subprotocol the caller asked for, or with none, so the caller
        // sees its requested protocol come back.
        using var socket = await context.WebSockets.AcceptWebSocketAsync(context.WebSockets.WebSocketRequestedProtocols.FirstOrDefault());
        var buffer = new byte[4096];
        while (true)
        {
            // Each receive into the 4096-byte buffer is answered on its own, as one whole text
            // message.
            var result = await socket.ReceiveAsync(buffer, CancellationToken.None);
            if (result.MessageType == WebSocketMessageType.Close)
            {
                await socket.CloseAsync(WebSocketCloseStatus.NormalClosure, null, CancellationToken.None);
                return;
            }

            var reply = System.Text.Encoding.UTF8.GetBytes("echo: " + System.Text.Encoding.UTF8.GetString(buffer, 0, result.Count));
            await socket.SendAsync(reply, WebSocketMessageType.Text, true, CancellationToken.None);
        }
    }

    public async Task DisposeAsync()
    {
        // The client stops first, while the server and the target are still up.
        await _client.StopAsync(CancellationToken.None);
        await _target.DisposeAsync();
        await Server.DisposeAsync();
    }
}
