/*
 * Runs the S3 API end to end behind its tunnel. A separately started stub tunnel server is the
 * public side, and the S3 API process is configured as tunnel client "myshop" against it. xUnit
 * shares one TunnelledS3ApiProcess across all TunnelTests. The settings callback starts the tunnel
 * server and waits for it to answer before it adds the TunnelClientConfig section. Tests reach the
 * API by sending requests to the tunnel server's port with a "myshop.localhost" Host header, and
 * poll with WaitForAsync while the tunnel comes up or goes down. One test drives
 * TunnelClientService directly against the same server.
 */
using System.Net;
using System.Net.Http.Json;
using System.Text.Json;
using Microsoft.Extensions.Configuration;
using Sollaren.S3Api.Extensions;
using Sollaren.S3Api.Services;
using Xunit;
using TunnelClientModel = Sollaren.Tunnel.Definition.Models.Controller.TunnelClient;

namespace Sollaren.S3Api.Tests;

/// <summary>The tunnel-service stand-in started as a process, and the S3 API started with its tunnel on, pointed at it.</summary>
public sealed class TunnelledS3ApiProcess : S3ApiProcess
{
    public const string ClientId = "myshop";
    /// <summary>
    /// Static, so the port is picked once and shared by the fixture instance, TunnelServerUrl and
    /// the static Public helper.
    /// </summary>
    private static readonly int TunnelPort = ProgramProcess.FreePort();
    /// <summary>
    /// Assigned inside the base-constructor callback, not in this class's own constructor body;
    /// Dispose releases it.
    /// </summary>
    private static ProgramProcess _tunnelServer;

    public static Uri TunnelServerUrl => new($"http://127.0.0.1:{TunnelPort}/");

    public TunnelledS3ApiProcess() : base(settings =>
    {
        var folder = TestFolders.ProgramFolder(Path.Combine("stubs", "TunnelServer"));
        _tunnelServer = new ProgramProcess(Path.Combine(folder, "TunnelServer.dll"), folder, "tunnelserver-last-run.log",
            "--urls", TunnelServerUrl.ToString());
        // Asks about a client id nobody registers, only to learn that the server is up and
        // answering.
        _tunnelServer.WaitUntilListening(new Uri(TunnelServerUrl, "Clients?clientId=none"));
        settings["TunnelClientConfig"] = new System.Text.Json.Nodes.JsonObject
        {
            ["ClientId"] = ClientId,
            ["Enabled"] = true,
            ["TunnelServerUrl"] = TunnelServerUrl.ToString(),
        };
    })
    {
    }

    /// <summary>A request to the public address of the sub-domain (the stand-in's ingress, by Host header).</summary>
    public static HttpRequestMessage Public(HttpMethod method, string path) =>
        new(method, new Uri(TunnelServerUrl, path)) { Headers = { Host = $"{ClientId}.localhost" } };

    /// <summary>
    /// Disposes in reverse start order: the API process first, then the tunnel server it was
    /// connected to.
    /// </summary>
    public override void Dispose()
    {
        base.Dispose();
        _tunnelServer.Dispose();
    }
}

/// <summary>The S3 API reached from the public side through its tunnel client (012 started by 003).</summary>
public class TunnelTests : IClassFixture<TunnelledS3ApiProcess>
{
    private readonly TunnelledS3ApiProcess _api;

    public TunnelTests(TunnelledS3ApiProcess api) => _api = api;

    /// <summary>
    /// Walks the tunnel through its life: it waits for it to carry traffic, checks a GraphQL call
    /// and the refused settings page, then switches it off and waits for the ingress to fail.
    /// </summary>
    [Fact]
    public async Task TunnelCarriesRequestsToTheApiUntilSwitchedOff()
    {
        using var client = new HttpClient();
        // 502 from the ingress while the tunnel client has not connected yet.
        await WaitForAsync(async () => (await client.SendAsync(TunnelledS3ApiProcess.Public(HttpMethod.Get, "/css/app.css"))).StatusCode == HttpStatusCode.OK);

        // A POST with a JSON body goes through the tunnel as well as GETs; introspection checks
        // that the GraphQL endpoint answers without relying on any schema beyond its root query
        // type.
        using var post = TunnelledS3ApiProcess.Public(HttpMethod.Post, "/graphql");
        post.Content = JsonContent.Create(new { query = "query IntrospectionQuery { __schema { queryType { name } } }" });
        var graphql = await client.SendAsync(post);
        Assert.Equal(HttpStatusCode.OK, graphql.StatusCode);
        // Uses StartsWith because the header may carry a charset parameter after the media type.
        Assert.StartsWith("application/graphql-response+json", graphql.Content.Headers.ContentType!.ToString());
        using (var body = JsonDocument.Parse(await graphql.Content.ReadAsStringAsync()))
            Assert.Equal("Query", body.RootElement.GetProperty("data").GetProperty("__schema").GetProperty("queryType").GetProperty("name").GetString());

        // The settings page is for this machine only: through the tunnel it is refused.
        var page = await client.SendAsync(TunnelledS3ApiProcess.Public(HttpMethod.Get, "/"));
        // The same API answers the public side with 401 for "/", so it tells tunnelled requests
        // apart from local ones.
        Assert.Equal(HttpStatusCode.Unauthorized, page.StatusCode);

        // Switched off the way the settings page saves it: the client disconnects, the ingress has no one to reach.
        var configuration = new ConfigurationBuilder().SetBasePath(_api.Folder).AddJsonFile("appsettings.json").Build();
        // Writes Enabled=false into the running API's appsettings.json. The wait below relies on
        // the API reacting to the file change and gives it up to 150 × 200 ms for the ingress to
        // answer 502.
        configuration.UpdateAppSettings(true, [("TunnelClientConfig", "Enabled", false)]);
        await WaitForAsync(async () => (await client.SendAsync(TunnelledS3ApiProcess.Public(HttpMethod.Get, "/css/app.css"))).StatusCode == HttpStatusCode.BadGateway);
    }

    [Fact]
    public async Task TunnelClientServiceRegistersAFreeSubDomainAndTellsWhoOwnsATakenOne()
    {
        // Only the server URL is configured; the service needs no client id or enabled flag to
        // query and register.
        var configuration = new ConfigurationBuilder().AddInMemoryCollection(new Dictionary<string, string?>
        {
            ["TunnelClientConfig:TunnelServerUrl"] = TunnelledS3ApiProcess.TunnelServerUrl.ToString(),
        }).Build();
        using var service = new TunnelClientService(configuration);
        // Random suffix, for example "shop-1a2b3c4d", so the name is free on a tunnel server whose
        // registrations outlive each test.
        var domain = "shop-" + Guid.NewGuid().ToString("N")[..8];

        // Going by these asserts, the tuple is (registered, owned by another licence): unknown
        // gives (false,false); after LIC-1 registers, LIC-1 sees (true,false) and LIC-2 sees
        // (true,true).
        Assert.Equal((false, false), await service.GetClientDomainInfoAsync(domain, "LIC-1", CancellationToken.None));
        Assert.True(await service.RegisterClientAsync(new TunnelClientModel { ClientId = domain, ClientAppId = "LIC-1" }));
        Assert.Equal((true, false), await service.GetClientDomainInfoAsync(domain, "LIC-1", CancellationToken.None));
        Assert.Equal((true, true), await service.GetClientDomainInfoAsync(domain, "LIC-2", CancellationToken.None));
        // A second licence cannot take the domain, but the owning licence may register it again.
        Assert.False(await service.RegisterClientAsync(new TunnelClientModel { ClientId = domain, ClientAppId = "LIC-2" }));
        Assert.True(await service.RegisterClientAsync(new TunnelClientModel { ClientId = domain, ClientAppId = "LIC-1" }));
    }

    [Fact]
    public async Task SettingsPageShowsTheSavedDomainRegisteredToTheLicence()
    {
        using var client = new HttpClient();
        // Registers "myshop" to a licence directly on the tunnel server; the response is not
        // checked, and repeating the call in later runs is expected to leave the same owner.
        await client.PostAsJsonAsync(new Uri(TunnelledS3ApiProcess.TunnelServerUrl, "Clients/Add"),
            new TunnelClientModel { ClientId = TunnelledS3ApiProcess.ClientId, ClientAppId = "S3-SAMPLE-0001" });

        // Decodes entities so the Czech text on the page compares as plain characters.
        var page = WebUtility.HtmlDecode(await client.GetStringAsync(_api.BaseAddress));

        Assert.Contains("Poslední známý výsledek: myshop.api.tunnel.example", page);
        Assert.Contains("pomocí domény myshop.api.tunnel.example", page);
    }

    private static async Task WaitForAsync(Func<Task<bool>> condition)
    {
        // About 30 seconds of 200 ms polls, plus however long each condition call takes.
        for (var i = 0; i < 150; i++)
        {
            if (await condition())
                return;
            await Task.Delay(200);
        }
        Assert.Fail("timed out");
    }
}
