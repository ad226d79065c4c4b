using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.Extensions.Configuration;

namespace Sollaren.S3Api.Tests;

/// <summary>
/// The real Program and Startup in-process (TestServer), in Production, with a copy of the sample data folder.
/// </summary>
public sealed class S3ApiFactory : WebApplicationFactory<Program>
{
    public string DataPath { get; } = TestFolders.CopySampleData();

    protected override void ConfigureWebHost(IWebHostBuilder builder)
    {
        builder.UseEnvironment("Production");
        builder.ConfigureAppConfiguration((_, config) => config.AddInMemoryCollection(new Dictionary<string, string?>
        {
            ["S3ApiConfig:DataPath"] = DataPath,
        }));
    }

    protected override void Dispose(bool disposing)
    {
        base.Dispose(disposing);
        TestFolders.Delete(DataPath);
    }
}
