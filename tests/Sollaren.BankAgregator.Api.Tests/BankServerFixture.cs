using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Hosting.Server;
using Microsoft.AspNetCore.Hosting.Server.Features;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.Extensions.DependencyInjection;
using Xunit;

namespace Sollaren.BankAgregator.Api.Tests;

/// <summary>
/// Starts the bank stand-in (stubs/BankServer) on free loopback ports and the real program with
/// ProviderConfigurations pointing every bank at it; the banks send the user back to the program's /callback.
/// </summary>
public sealed class BankServerFixture : IAsyncLifetime
{
    private readonly DirectoryInfo _folder = Directory.CreateTempSubdirectory("bankserver");
    private WebApplication _bank = null!;

    public WebApplicationFactory<Program> Api { get; private set; } = null!;

    public async Task InitializeAsync()
    {
        _bank = BankServer.ServerApp.Create(new[]
        {
            "--BankServer:HttpUrl=http://127.0.0.1:0", "--BankServer:HttpsUrl=https://127.0.0.1:0",
            $"--BankServer:TlsCertificate={Path.Combine(_folder.FullName, "bankserver.pfx")}"
        });
        await _bank.StartAsync();
        var addresses = _bank.Services.GetRequiredService<IServer>().Features.Get<IServerAddressesFeature>()!.Addresses;
        var httpUrl = addresses.First(a => a.StartsWith("http:"));
        var httpsUrl = addresses.First(a => a.StartsWith("https:"));

        Api = new WebApplicationFactory<Program>().WithWebHostBuilder(builder => builder
            .UseSetting("ProviderConfigurations:Erste:BaseAddress", httpUrl)
            .UseSetting("ProviderConfigurations:Erste:RedirectUri", "http://localhost/callback")
            .UseSetting("ProviderConfigurations:TatraBank:BaseAddress", httpUrl)
            .UseSetting("ProviderConfigurations:TatraBank:RedirectUri", "http://localhost/callback")
            .UseSetting("ProviderConfigurations:Raiffeisenbank:BaseAddress", httpsUrl));
    }

    public async Task DisposeAsync()
    {
        await Api.DisposeAsync();
        await _bank.StopAsync();
        await _bank.DisposeAsync();
        _folder.Delete(true);
    }
}
