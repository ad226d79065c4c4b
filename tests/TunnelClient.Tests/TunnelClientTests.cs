using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Json;
using System.Net.WebSockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.Options;
using Xunit;

namespace TunnelClient.Tests;

public class TunnelClientTests : IClassFixture<TunnelFixture>
{
    private readonly TunnelFixture _fixture;
    private readonly HttpClient _http;

    public TunnelClientTests(TunnelFixture fixture)
    {
        _fixture = fixture;
        _http = new HttpClient { BaseAddress = fixture.ServerUrl };
    }

    private HttpRequestMessage ThroughTunnel(HttpMethod method, string url, string body = null)
    {
        var request = new HttpRequestMessage(method, url) { Content = body == null ? null : new StringContent(body) };
        request.Headers.Host = $"{TunnelFixture.ClientId}.localhost";
        return request;
    }

    [Fact]
    public void ClientConnectsAndSaysHello()
    {
        Assert.True(_fixture.Hub.IsConnected(TunnelFixture.ClientId));
    }

    [Fact]
    public async Task RequestThroughIngressReachesTargetAndItsResponseComesBack()
    {
        var request = ThroughTunnel(HttpMethod.Get, "/graphql?x=1");
        request.Headers.Add("X-Test", "abc");

        var response = await _http.SendAsync(request);

        Assert.Equal(HttpStatusCode.NonAuthoritativeInformation, response.StatusCode);
        Assert.Equal("GET", response.Headers.GetValues("X-Echo-Method").Single());
        Assert.Equal("text/plain; charset=utf-8", response.Content.Headers.ContentType.ToString());
        Assert.Equal("GET /graphql?x=1 abc ", await response.Content.ReadAsStringAsync());
    }

    [Fact]
    public async Task MethodAndBodyStayAsSent()
    {
        foreach (var method in new[] { HttpMethod.Post, HttpMethod.Put })
        {
            var response = await _http.SendAsync(ThroughTunnel(method, "/Import/CommitResult", "{\"a\":1}"));

            Assert.Equal($"{method} /Import/CommitResult  {{\"a\":1}}", await response.Content.ReadAsStringAsync());
        }
    }

    [Fact]
    public async Task WebSocketThroughIngressReachesTargetBothWays()
    {
        using var socket = new ClientWebSocket();
        socket.Options.SetRequestHeader("Host", $"{TunnelFixture.ClientId}.localhost");
        socket.Options.AddSubProtocol("graphql-transport-ws");
        await socket.ConnectAsync(new Uri($"ws://{_fixture.ServerUrl.Authority}/ws"), CancellationToken.None);

        await socket.SendAsync(Encoding.UTF8.GetBytes("hi"), WebSocketMessageType.Text, true, CancellationToken.None);
        var buffer = new byte[1024];
        var result = await socket.ReceiveAsync(buffer, new CancellationTokenSource(TimeSpan.FromSeconds(10)).Token);

        Assert.Equal("graphql-transport-ws", socket.SubProtocol);
        Assert.Equal("echo: hi", Encoding.UTF8.GetString(buffer, 0, result.Count));
    }

    [Fact]
    public async Task TurningTheTunnelOffDisconnectsTheClient()
    {
        var monitor = new ConfigMonitor();
        var client = _fixture.CreateClient(_fixture.Config("shop2"), monitor);
        await client.StartAsync(CancellationToken.None);
        await TunnelFixture.WaitUntilAsync(() => _fixture.Hub.IsConnected("shop2"));
        Assert.True(_fixture.Hub.IsConnected("shop2"));

        monitor.Change(_fixture.Config("shop2") with { Enabled = false });
        await TunnelFixture.WaitUntilAsync(() => !_fixture.Hub.IsConnected("shop2"));

        Assert.False(_fixture.Hub.IsConnected("shop2"));
    }

    private class ConfigMonitor : IOptionsMonitor<TunnelClientConfig>
    {
        private Action<TunnelClientConfig, string> _listener;
        public TunnelClientConfig CurrentValue { get; private set; }
        public TunnelClientConfig Get(string name) => CurrentValue;
        public IDisposable OnChange(Action<TunnelClientConfig, string> listener) { _listener = listener; return null; }
        public void Change(TunnelClientConfig config) => _listener(CurrentValue = config, null);
    }

    [Fact]
    public async Task ClientsAddRegistersFreeSubDomainAndRefusesTakenOne()
    {
        Assert.Equal(HttpStatusCode.NotFound, (await _http.GetAsync("/Clients?clientId=eshop")).StatusCode);

        var added = await _http.PostAsJsonAsync("/Clients/Add", new { clientId = "eshop", clientAppId = "L-1" });
        var takenByOther = await _http.PostAsJsonAsync("/Clients/Add", new { clientId = "eshop", clientAppId = "L-2" });
        var owner = await _http.GetStringAsync("/Clients?clientId=eshop");

        Assert.Equal("true", await added.Content.ReadAsStringAsync());
        Assert.Equal("false", await takenByOther.Content.ReadAsStringAsync());
        Assert.Equal("{\"clientId\":\"eshop\",\"clientAppId\":\"L-1\"}", owner);
    }
}
