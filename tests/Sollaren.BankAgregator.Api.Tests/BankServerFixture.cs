using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Hosting.Server;
using Microsoft.AspNetCore.Hosting.Server.Features;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.Extensions.DependencyInjection;
using System.Security.Cryptography.X509Certificates;
using Xunit;

namespace Sollaren.BankAgregator.Api.Tests;

/// <summary>
/// Starts the bank stand-in (stubs/BankServer) on free loopback ports and the real program with
/// ProviderConfigurations pointing every bank at it; the banks send the user back to the program's /callback.
/// The client-certificate bank's TLS certificate is the one named by BANKSERVER_TLS_CERTIFICATE (a .pfx whose
/// certificate the system store trusts, as CI makes it); without it the stand-in makes one no client trusts.
/// </summary>
public sealed class BankServerFixture : IAsyncLifetime
{
    private readonly DirectoryInfo _folder = Directory.CreateTempSubdirectory("bankserver");
    private WebApplication _bank = null!;

    public WebApplicationFactory<Program> Api { get; private set; } = null!;

    private string _tlsCertificate = null!;

    public async Task InitializeAsync()
    {
        _tlsCertificate = Environment.GetEnvironmentVariable("BANKSERVER_TLS_CERTIFICATE") ?? Path.Combine(_folder.FullName, "bankserver.pfx");
        _bank = BankServer.ServerApp.Create(new[]
        {
            "--BankServer:HttpUrl=http://127.0.0.1:0", "--BankServer:HttpsUrl=https://127.0.0.1:0",
            $"--BankServer:TlsCertificate={_tlsCertificate}"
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

    /// <summary>Fails, saying why, where the program could not verify the client-certificate bank's TLS certificate.</summary>
    public void AssertTlsCertificateTrusted()
    {
        using var certificate = X509CertificateLoader.LoadPkcs12FromFile(_tlsCertificate, null);
        using var chain = new X509Chain { ChainPolicy = { RevocationMode = X509RevocationMode.NoCheck } };
        Assert.True(chain.Build(certificate),
            $"The bank stand-in's TLS certificate {_tlsCertificate} is not trusted by the system store "
            + $"({string.Join(", ", chain.ChainStatus.Select(s => s.StatusInformation.Trim()))}): set BANKSERVER_TLS_CERTIFICATE "
            + "to a .pfx whose certificate is trusted system-wide (README, bank stand-in; .ci/run makes one).");
    }

    public async Task DisposeAsync()
    {
        await Api.DisposeAsync();
        await _bank.StopAsync();
        await _bank.DisposeAsync();
        _folder.Delete(true);
    }
}
