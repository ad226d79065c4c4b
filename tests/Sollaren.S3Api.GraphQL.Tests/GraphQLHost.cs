using System.Security.Claims;
using System.Text.Json.Nodes;
using DataAnnotatedModelValidations;
using HotChocolate;
using Path = System.IO.Path;
using HotChocolate.AspNetCore.Authorization;
using HotChocolate.Data;
using HotChocolate.Diagnostics;
using HotChocolate.Execution;
using HotChocolate.Types;
using HotChocolate.Types.Pagination;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;
using MonS3API;
using Sollaren.S3Api.Abstraction;
using Sollaren.S3Api.Data;
using Sollaren.S3Api.Data.Interfaces;
using Sollaren.S3Api.Data.Queryable.Interfaces;
using Sollaren.S3Api.Definition;
using Sollaren.S3Api.Extensions;
using Sollaren.S3Api.GraphQL.Abstraction.Authorization;
using Sollaren.S3Api.GraphQL.Types;
using Sollaren.S3Api.Services;

namespace Sollaren.S3Api.GraphQL.Tests;

/// <summary>
/// The schema as the S3 API host joins it (Startup.ConfigureServices / AddS3Services / ConfigureGraphql and
/// StartupExtensions.AddQueryables), over a copy of the MonS3API stand-in's sample data folder. Operations run
/// in-process, behind the HTTP request interceptor (the licence gate): the test sets what that interceptor sets
/// after the gate (AgendaId/YearId global state) and the user the host's bearer authentication would give.
/// </summary>
public sealed class GraphQLHost : IDisposable
{
    public static readonly Guid AgendaGuid = Guid.Parse("3F2504E0-4F89-41D3-9A0C-0305E82C3301");

    private readonly ServiceProvider _provider;

    public GraphQLHost(string language = "CZ")
    {
        DataPath = Path.Combine(Path.GetTempPath(), "s3gql-" + Guid.NewGuid().ToString("N"));
        CopyFolder(Path.Combine(AppContext.BaseDirectory, MonS3APIDataMain.SampleDataFolder), DataPath);
        var programFacts = Path.Combine(DataPath, "S3.json");
        var facts = JsonNode.Parse(File.ReadAllText(programFacts))!;
        facts["Language"] = language;
        File.WriteAllText(programFacts, facts.ToJsonString());

        var config = new S3ApiConfig { DllPath = "", DataPath = DataPath, LoginPassword = "", RequestTimeoutSeconds = 30, IncludeExceptionDetails = true };
        var services = new ServiceCollection();
        services.AddLogging();
        services.AddSingleton<IOptions<S3ApiConfig>>(Options.Create(config));
        services.AddHttpContextAccessor();

        // Startup.ConfigureServices
        services.AddAuthorization(p =>
        {
            p.AddPolicy(AuthorizedAgendaRequirement.Policy, policy => policy.Requirements.Add(new AuthorizedAgendaRequirement()));
            p.AddPolicy("AuthTokenRequirement", policy => policy.Requirements.Add(new AuthTokenRequirement()));
            p.AddS3Policies();
        });
        services.AddSingleton<IAuthorizationHandler, AuthTokenHandler>();
        services.AddSingleton<IAuthorizationHandler, AuthorizedAgendaHandler>();
        services.AddSingleton<IAuthorizationHandler, AuthorizedClaimsHandler>();
        services.AddSingleton<Data.Interfaces.IValidatorFactory, Data.Validators.ValidatorFactory>();
        services.AddSingleton<IAssemblyInfoProvider, AssemblyInfoProvider>();
        services.AddSingleton<ILegislationProvider, LegislationProvider>();
        services.AddTransient<Data.Abstraction.IXmlImportResolver, Data.Import.XmlImportResolver>();
        // The sample agenda has the year 2024; code lists looked up "for the current year" read that year.
        services.AddSingleton<IDateTimeService>(new FixedClock(new DateTimeOffset(2024, 5, 6, 7, 8, 9, TimeSpan.Zero)));

        // Startup.AddS3Services
        services.AddSingleton<IMonS3ApiContextFactory, MonS3ApiContextFactory>();
        services.AddSingleton<IMonS3ApiContext>(sp => sp.GetService<IMonS3ApiContextFactory>()!.CreateContext());
        services.AddQueryables();

        // Startup.ConfigureGraphql (the HTTP formatter and interceptors take no part in-process)
        services.AddGraphQLServer(maxAllowedRequestSize: 20480000)
            .AddDataAnnotationsValidator()
            .AddAuthorization()
            .AddErrorFilter<S3Api.GraphQL.ErrorFilters.UniqueAccessLockErrorFilter>()
            .AddGraphQLTypes()
            .BindRuntimeType<TimeOnly, TimeOnlyType>()
            .ModifyRequestOptions(o => o.ExecutionTimeout = TimeSpan.FromSeconds(config.RequestTimeoutSeconds))
            .SetPagingOptions(new PagingOptions
            {
                AllowBackwardPagination = false,
                DefaultPageSize = 50,
                IncludeTotalCount = true,
                MaxPageSize = 1000
            })
            .AddFiltering()
            .AddSorting()
            .AddDirectiveType<S3Api.GraphQL.Directives.LegislationDirectiveType>()
            .AddHttpRequestInterceptor<S3Api.GraphQL.Interceptors.HttpRequestInterceptor>()
            .AddSocketSessionInterceptor<S3Api.GraphQL.Interceptors.SocketSessionInterceptor>()
            .AddInMemorySubscriptions()
            .ModifyRequestOptions(options => options.IncludeExceptionDetails = config.IncludeExceptionDetails)
            .AddInstrumentation(options =>
            {
                options.RenameRootActivity = true;
                options.IncludeDocument = true;
                options.Scopes = ActivityScopes.All;
            });

        _provider = services.BuildServiceProvider();
    }

    public string DataPath { get; }

    public T Get<T>() where T : notnull => _provider.GetRequiredService<T>();

    /// <summary>The data context of the request's agenda, as the host resolves it for one request.</summary>
    public IS3DbContext Data(Guid? agenda = null)
    {
        var http = new DefaultHttpContext();
        http.Request.Headers["AgendaId"] = (agenda ?? AgendaGuid).ToString();
        Get<IHttpContextAccessor>().HttpContext = http;
        return Get<IS3DbContext>();
    }

    public Task<IRequestExecutor> GetExecutorAsync() => _provider.GetRequestExecutorAsync().AsTask();

    /// <summary>A token's claims: the user, the agendas it may open and its rights (right name → Read/CreateUpdate).</summary>
    public static ClaimsPrincipal User(Guid? allowedAgenda, params (string Right, string Level)[] rights)
    {
        var claims = new List<Claim> { new("userId", "1") };
        if (allowedAgenda != null)
            claims.Add(new Claim("allowedAgendas", $"[\"{allowedAgenda}\"]"));
        claims.AddRange(rights.Select(r => new Claim(r.Right, r.Level)));
        return new ClaimsPrincipal(new ClaimsIdentity(claims, "Bearer"));
    }

    /// <summary>Executes one operation as the host does after its request interceptor let it through.</summary>
    public async Task<JsonObject> RunAsync(string query, ClaimsPrincipal user, Guid? agenda = null, IReadOnlyDictionary<string, object?>? variables = null)
    {
        var agendaId = (agenda ?? AgendaGuid).ToString();
        var http = new DefaultHttpContext { User = user };
        http.Request.Headers["AgendaId"] = agendaId;
        Get<IHttpContextAccessor>().HttpContext = http;

        var request = OperationRequestBuilder.New()
            .SetDocument(query)
            .SetVariableValues(variables)
            .SetGlobalState(nameof(ClaimsPrincipal), user)
            .SetGlobalState("AgendaId", agendaId)
            .SetGlobalState("YearId", null)
            .Build();

        var executor = await GetExecutorAsync();
        await using var result = await executor.ExecuteAsync(request);
        return JsonNode.Parse(result.ToJson())!.AsObject();
    }

    public void Dispose()
    {
        _provider.DisposeAsync().AsTask().GetAwaiter().GetResult();
        try { Directory.Delete(DataPath, true); } catch (IOException) { }
    }

    private static void CopyFolder(string from, string to)
    {
        foreach (var dir in Directory.GetDirectories(from, "*", SearchOption.AllDirectories))
            Directory.CreateDirectory(dir.Replace(from, to));
        Directory.CreateDirectory(to);
        foreach (var file in Directory.GetFiles(from, "*", SearchOption.AllDirectories))
            File.Copy(file, file.Replace(from, to));
    }

    private sealed class FixedClock(DateTimeOffset now) : IDateTimeService
    {
        public DateTimeOffset UtcNow => now;
    }
}
