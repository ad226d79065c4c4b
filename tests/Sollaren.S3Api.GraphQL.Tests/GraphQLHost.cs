using System.Security.Claims;
using System.Text.Json.Nodes;
using HotChocolate;
using HotChocolate.Execution;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using MonS3API;
using Sollaren.S3Api.Data.Queryable.Interfaces;
using Sollaren.S3Api.Definition;
using Sollaren.S3Api.IdentityServer;
using Path = System.IO.Path;

// The test host catches the program's host as its Main builds it, which goes wrong when two are built at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Sollaren.S3Api.GraphQL.Tests;

/// <summary>
/// The S3 API program (003's Program and Startup) in-process, over a copy of the MonS3API stand-in's sample data
/// folder. Operations run behind the HTTP request interceptor (the licence gate): the test sets what the HTTP layer
/// sets after the gate (the request's user and AgendaId/YearId) and executes on the program's own request executor.
/// </summary>
public sealed class GraphQLHost : WebApplicationFactory<Program>
{
    public static readonly Guid AgendaGuid = Guid.Parse("3F2504E0-4F89-41D3-9A0C-0305E82C3301");

    public GraphQLHost(string language = "CZ")
    {
        DataPath = Path.Combine(Path.GetTempPath(), "s3gql-" + Guid.NewGuid().ToString("N"));
        var sample = Path.Combine(AppContext.BaseDirectory, MonS3APIDataMain.SampleDataFolder);
        foreach (var file in Directory.GetFiles(sample, "*", SearchOption.AllDirectories))
        {
            var to = Path.Combine(DataPath, Path.GetRelativePath(sample, file));
            Directory.CreateDirectory(Path.GetDirectoryName(to)!);
            File.Copy(file, to);
        }
        var programFacts = Path.Combine(DataPath, "S3.json");
        var facts = JsonNode.Parse(File.ReadAllText(programFacts))!;
        facts["Language"] = language;
        File.WriteAllText(programFacts, facts.ToJsonString());
    }

    public string DataPath { get; }

    protected override void ConfigureWebHost(IWebHostBuilder builder)
    {
        builder.UseEnvironment("Production");
        builder.ConfigureAppConfiguration((_, config) => config.AddInMemoryCollection(new Dictionary<string, string?>
        {
            ["S3ApiConfig:DataPath"] = DataPath,
        }));
    }

    /// <summary>The data context of the request's agenda, as the host resolves it for one request.</summary>
    public IS3DbContext Data(Guid? agenda = null)
    {
        var http = new DefaultHttpContext();
        http.Request.Headers["AgendaId"] = (agenda ?? AgendaGuid).ToString();
        Services.GetRequiredService<IHttpContextAccessor>().HttpContext = http;
        return Services.GetRequiredService<IS3DbContext>();
    }

    /// <summary>A token's claims: the user, the agendas it may open and its rights (right name → Read/CreateUpdate).</summary>
    public static ClaimsPrincipal User(Guid? allowedAgenda, params (string Right, string Level)[] rights)
    {
        var claims = new List<Claim> { new("userId", "1") };
        if (allowedAgenda != null)
            claims.Add(new Claim("allowedAgendas", $"[\"{allowedAgenda}\"]"));
        claims.AddRange(rights.Select(r => new Claim(r.Right, r.Level)));
        return new ClaimsPrincipal(new ClaimsIdentity(claims, "Bearer"));
    }

    /// <summary>The claims the token service (007's UserInfoService, as its ProfileService uses it) gives a sample user.</summary>
    public ClaimsPrincipal SampleUser(string name)
    {
        var user = Data().Users.AsEnumerable().Single(u => u.Name == name);
        var info = Services.GetRequiredService<IUserInfoService>();
        var claims = new List<Claim> { info.GetUserIdClaim(user) };
        claims.AddRange(info.GetRightsClaims(user.Id));
        claims.Add(info.GetClaimAllowedAgendasType(AllowedAgendaExtClaimWrapper.Create(info.GetUserAllowedAgendasS3TypeClaim(user))));
        return new ClaimsPrincipal(new ClaimsIdentity(claims, "Bearer"));
    }

    /// <summary>Executes one operation as the host does after its request interceptor let it through.</summary>
    public async Task<JsonObject> RunAsync(string query, ClaimsPrincipal user, Guid? agenda = null, IReadOnlyDictionary<string, object?>? variables = null)
    {
        var agendaId = (agenda ?? AgendaGuid).ToString();
        var http = new DefaultHttpContext { User = user };
        http.Request.Headers["AgendaId"] = agendaId;
        Services.GetRequiredService<IHttpContextAccessor>().HttpContext = http;

        var request = OperationRequestBuilder.New()
            .SetDocument(query)
            .SetVariableValues(variables)
            .SetGlobalState(nameof(ClaimsPrincipal), user)
            .SetGlobalState("AgendaId", agendaId)
            .SetGlobalState("YearId", null)
            .Build();

        var executor = await Services.GetRequestExecutorAsync();
        await using var result = await executor.ExecuteAsync(request);
        return JsonNode.Parse(result.ToJson())!.AsObject();
    }

    protected override void Dispose(bool disposing)
    {
        base.Dispose(disposing);
        try { Directory.Delete(DataPath, true); } catch (IOException) { }
    }
}
