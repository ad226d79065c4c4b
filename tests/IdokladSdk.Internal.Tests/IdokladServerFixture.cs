/*
 * Starts the stub invoicing service in-process, bound to port 0 on loopback, and hands the tests
 * of a class its real address as BaseUrl, one shared HttpClient and a DokladConfiguration whose
 * token endpoint is BaseUrl plus "/server/connect/token". xUnit calls InitializeAsync before those
 * tests and DisposeAsync after them, so BaseUrl stays empty until startup.
 */
using IdokladSdk;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting.Server;
using Microsoft.AspNetCore.Hosting.Server.Features;
using Microsoft.Extensions.DependencyInjection;

namespace IdokladSdk.Internal.Tests;

/// <summary>Starts the invoicing-service stand-in on a free loopback port for the tests of a class.</summary>
public sealed class IdokladServerFixture : IAsyncLifetime
{
    public const string ClientId = "YOUR_CLIENT_ID";
    public const string ClientSecret = "YOUR_CLIENT_SECRET";
    public const string UserName = "demo@example.com";
    public const string Password = "Demo-2024";

    private WebApplication _app = null!;

    public string BaseUrl { get; private set; } = "";

    public HttpClient HttpClient { get; } = new HttpClient();

    /// <summary>
    /// A new configuration is built on each read, so it always carries the BaseUrl set at startup.
    /// </summary>
    public DokladConfiguration Configuration => new DokladConfiguration(BaseUrl, BaseUrl + "/server/connect/token");

    public async Task InitializeAsync()
    {
        _app = IdokladServer.ServerApp.Create(new[] { "--urls", "http://127.0.0.1:0" });
        await _app.StartAsync();
        // Port 0 lets the system pick a free port, so the bound address is known only after
        // StartAsync, read back from the server's address feature.
        BaseUrl = _app.Services.GetRequiredService<IServer>().Features.Get<IServerAddressesFeature>()!.Addresses.First();
    }

    public async Task DisposeAsync()
    {
        HttpClient.Dispose();
        await _app.StopAsync();
        await _app.DisposeAsync();
    }
}
