/*
 * Builds the web host's service graph and request pipeline. ConfigureServices registers options,
 * IdentityServer token issuing, authorization policies and handlers, the GraphQL server, the data
 * context and telemetry. Configure then orders the middleware and maps Razor pages, Razor
 * components, controllers and the /graphql endpoint. Configuration values are read once in the
 * constructor and shared by both methods, so the port used for the token authority and tunnel
 * targets is the one Kestrel listens on. The host calls ConfigureServices before Configure, and
 * several registration steps are virtual so a derived class can replace them.
 */
using Azure.Monitor.OpenTelemetry.AspNetCore;
using DataAnnotatedModelValidations;
using HotChocolate.AspNetCore;
using HotChocolate.AspNetCore.Authorization;
using HotChocolate.Data;
using HotChocolate.Diagnostics;
using HotChocolate.Types;
using HotChocolate.Types.Pagination;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Localization;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Options;
using OpenTelemetry.Metrics;
using OpenTelemetry.Trace;
using Sollaren.S3Api.Abstraction;
using Sollaren.S3Api.Data.Interfaces;
using Sollaren.S3Api.Definition;
using Sollaren.S3Api.Extensions;
using Sollaren.S3Api.GraphQL.Abstraction.Authorization;
using Sollaren.S3Api.GraphQL.Abstraction.Formatters;
using Sollaren.S3Api.GraphQL.Types;
using Sollaren.S3Api.IdentityServer;
using Sollaren.S3Api.Middleware;
using Sollaren.S3Api.Services;
using System.Globalization;
using TunnelClient;

namespace Sollaren.S3Api;

public class Startup
{
    private readonly IWebHostEnvironment _environment;
    private readonly IConfigurationSection _s3ApiConfigurationSection;
    private readonly IConfigurationSection _tunnelClientConfigSection;
    /// <summary>
    /// Bound once here, so the timeout and exception-detail flags captured from it stay fixed for
    /// the process lifetime even though appsettings.json reloads on change.
    /// </summary>
    private readonly S3ApiConfig _s3ApiConfig;
    private readonly int _defaultPort;
    private readonly ApplicationInsightsConfig _applicationInsightsConfig;

    public Startup(IWebHostEnvironment environment, IConfiguration configuration)
    {
        _environment = environment ?? throw new ArgumentNullException(nameof(environment));
        if (configuration is null)
            throw new ArgumentNullException(nameof(configuration));

        _s3ApiConfigurationSection = configuration.GetSection("S3ApiConfig");
        _tunnelClientConfigSection = configuration.GetSection("TunnelClientConfig");
        _s3ApiConfig = _s3ApiConfigurationSection.Get<S3ApiConfig>();

        // Same lookup Program uses for Kestrel, so every localhost URL built from it points back
        // at this process.
        _defaultPort = configuration.GetDefaultPort();

        // Used only for the Azure Monitor connection string in AddOpenTelemetry.
        _applicationInsightsConfig = configuration.GetSection("ApplicationInsights").Get<ApplicationInsightsConfig>();
    }

    public void ConfigureServices(IServiceCollection services)
    {
        services.Configure<S3ApiConfig>(_s3ApiConfigurationSection);

        services.Configure<TunnelClientConfig>(_tunnelClientConfigSection);
        // Options configure actions run in registration order, so this one runs after the section
        // binding above. Any target URLs in configuration are therefore replaced with this
        // process's own port; with port 5000, both targets become localhost:5000, over http and ws
        // respectively.
        services.Configure<TunnelClientConfig>(p =>
        {
            p.TargetServerUrl = $"http://localhost:{_defaultPort}";
            p.TargetServerWsUrl = $"ws://localhost:{_defaultPort}";
        });

        ConfigureIdentityServer(services);

        //Windows services
        services.AddWindowsService();
        services.AddHostedService<ApplicationLifetimeHostedService>();
        services.AddHostedService<TunnelClientHostedService>();

        services.Configure<RequestLocalizationOptions>(options =>
        {
            var supportedCultures = new[]
            {
                new CultureInfo("en"),
                new CultureInfo("de"),
                new CultureInfo("cs"),
                new CultureInfo("sk"),
            };

            // A request whose culture matches none of the four supported cultures falls back to
            // Czech for both formatting and UI strings.
            options.DefaultRequestCulture = new RequestCulture("cs");
            // Formatting numbers, dates, etc.
            options.SupportedCultures = supportedCultures;
            // UI strings that we have localized.
            options.SupportedUICultures = supportedCultures;
        });

        services.AddRazorPages()
            .AddViewLocalization()
            .AddDataAnnotationsLocalization();

        services.AddRouting();
        services.AddAuthorization(p =>
        {
            p.AddPolicy(Constants.LocalHostOnlyPolicy, policy => policy.RequireAssertion(context =>
            {
                // The assertion passes only for HTTP requests whose remote address equals the
                // local address, meaning calls from this same machine, and that carry no
                // X-TunnelClient header. Requests relayed by the tunnel client are therefore
                // refused even though they arrive locally. Any other resource type fails the
                // policy.
                if (context.Resource is HttpContext httpContext)
                {
                    return httpContext.Connection.RemoteIpAddress.Equals(httpContext?.Connection.LocalIpAddress)
                             && !(httpContext?.Request.Headers.ContainsKey("X-TunnelClient") ?? false);
                }


                return false;
            }));

            //Authorize agenda access
            p.AddPolicy(AuthorizedAgendaRequirement.Policy, policy => policy.Requirements.Add(new AuthorizedAgendaRequirement()));

            p.AddPolicy("AuthTokenRequirement", policy => policy.Requirements.Add(new AuthTokenRequirement()));

            p.AddS3Policies();
        });

        services.AddSingleton<IAppIdService, AppIdService>();

        // Each handler is a singleton IAuthorizationHandler, and the authorization service invokes
        // every registered handler whenever a policy is evaluated.
        services.AddSingleton<IAuthorizationHandler, AuthTokenHandler>();
        services.AddSingleton<IAuthorizationHandler, AuthorizedAgendaHandler>();
        services.AddSingleton<IAuthorizationHandler, AuthorizedClaimsHandler>();

        services.AddSingleton<IValidatorFactory, Data.Validators.ValidatorFactory>();
        services.AddSingleton<IAssemblyInfoProvider, AssemblyInfoProvider>();
        services.AddSingleton<ILegislationProvider, LegislationProvider>();
        // The import resolver is transient, so each resolution gets a new instance; the other
        // services in this block are shared singletons.
        services.AddTransient<Data.Abstraction.IXmlImportResolver, Data.Import.XmlImportResolver>();
        services.AddSingleton<IDateTimeService, DateTimeService>();
        services.AddSingleton<TunnelClientService>();

        // Bearer tokens are validated against the IdentityServer hosted in this same process. Its
        // metadata is fetched over plain http from localhost, which is why HTTPS metadata is not
        // required.
        services.AddAuthentication("Bearer")
            .AddIdentityServerAuthentication(o =>
            {
                o.Authority = $"http://localhost:{_defaultPort}";
                o.RequireHttpsMetadata = false;
            });

        ConfigureGraphql(services);

        AddS3Services(services);

        AddOpenTelemetry(services);
        services.AddHttpContextAccessor();

        services.AddRazorComponents().AddInteractiveServerComponents();
    }

    protected virtual void AddS3Services(IServiceCollection services)
    {
        services.AddSingleton<IMonS3ApiContextFactory, Data.MonS3ApiContextFactory>();
        // The factory creates the context on first resolution, and that one instance is then
        // shared by every consumer for the process lifetime.
        services.AddSingleton<IMonS3ApiContext>(sp => sp.GetService<IMonS3ApiContextFactory>().CreateContext());

        services.AddQueryables();
    }

    protected virtual void AddOpenTelemetry(IServiceCollection services)
    {
        services.AddOpenTelemetry()
            .UseAzureMonitor(azureConfig =>
            {
                azureConfig.ConnectionString = _applicationInsightsConfig.ConnectionString;
            })
            .WithTracing(tracing =>
            {
                tracing.AddHttpClientInstrumentation();
                tracing.AddAspNetCoreInstrumentation();
                tracing.AddHotChocolateInstrumentation();
            })
            .WithMetrics(metrics =>
            {
                metrics.AddAspNetCoreInstrumentation();
            });
    }

    public void ConfigureGraphql(IServiceCollection services)
    {
        services.AddHttpResponseFormatter(_ => new AuthHttpResponseFormatter());

        // Request bodies are capped at 20,480,000 bytes. The paging options below return 50 items
        // when no size is given, reject sizes above 1000, allow forward paging only and expose the
        // total count.
        services.AddGraphQLServer(maxAllowedRequestSize: 20480000)
            // HotChocolate 14+ turns introspection off outside Development; the code was written with it on (the
            // licence check lets introspection through).
            .DisableIntrospection(false)
            .AddDataAnnotationsValidator()
            .AddAuthorization()
            .AddErrorFilter<S3Api.GraphQL.ErrorFilters.UniqueAccessLockErrorFilter>()
            .AddGraphQLTypes()
            .BindRuntimeType<TimeOnly, TimeOnlyType>()
            .ModifyRequestOptions(o =>
            {
                // Sets the per-request execution limit from configuration; a RequestTimeoutSeconds
                // of 30 stops execution after 30 seconds. The later ModifyRequestOptions call adds
                // its own setting to these options.
                o.ExecutionTimeout = TimeSpan.FromSeconds(_s3ApiConfig.RequestTimeoutSeconds);
            })
            .SetPagingOptions(new PagingOptions()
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
            .ModifyRequestOptions(options =>
            {
                // The same configuration flag also chooses the tracing scopes below.
                options.IncludeExceptionDetails = _s3ApiConfig.IncludeExceptionDetails;
            })
            .AddInstrumentation(options =>
            {
                // Root activities are renamed after the GraphQL operation and carry the query
                // document text.
                options.RenameRootActivity = true;

                options.IncludeDocument = true;

                // With details on, every scope is traced. Otherwise the default scopes are used
                // with the request-error scope removed, so request-error activities are not
                // recorded.
                options.Scopes = _s3ApiConfig.IncludeExceptionDetails ? ActivityScopes.All : (ActivityScopes.Default & ~ActivityScopes.RequestError);
            });
    }

    public void ConfigureIdentityServer(IServiceCollection services)
    {
        var builder = services.AddIdentityServer(options =>
             {
                 options.IssuerUri = "https://s3api.example";
             })
            .AddInMemoryIdentityResources(Config.IdentityResources)
            .AddInMemoryApiResources(Config.ApiScopes)
            .AddCustomTokenRequestValidator<AppIdRequestValidator>()
            .AddProfileService<ProfileService>()
            .AddResourceOwnerValidator<ResourceOwnerPasswordValidator>();

        // This registration comes after AddIdentityServer, so it wins when a single IClaimsService
        // is resolved.
        services.AddTransient<IdentityServer4.Services.IClaimsService, S3ClaimService>();
        services.AddSingleton<IUserInfoService, UserInfoService>();

        AddClientStore(builder);
        AddDeveloperSigningCredential(builder);
    }

    protected virtual void AddClientStore(IIdentityServerBuilder builder)
    {
        builder.AddClientStore<ClientStore>();
    }


    protected virtual void AddDeveloperSigningCredential(IIdentityServerBuilder builder)
    {
        // In Development the generated signing key is kept in a file and survives restarts.
        // Elsewhere a new in-memory key is made on each start, so tokens issued before a restart
        // no longer validate.
        builder.AddDeveloperSigningCredential(_environment.IsDevelopment());
    }

    public void Configure(IApplicationBuilder app, IWebHostEnvironment env)
    {
        if (env.IsDevelopment())
        {
            app.UseDeveloperExceptionPage();
        }

        // Registered before routing, so it wraps every later middleware, including endpoint
        // execution.
        app.UseMiddleware<ExceptionHandlingMiddleware>();
        app.UseStaticFiles();

        app.UseRouting();
        // Antiforgery has to sit between UseRouting and the endpoints, because the Razor component
        // endpoints need its validation.
        app.UseAntiforgery();

        app.UseIdentityServer();
        // Authentication must run before authorization so the policies see the user taken from the
        // bearer token.
        app.UseAuthentication();
        app.UseAuthorization();

        // Runs after authorization, so it sees the authenticated user and is skipped for requests
        // that policies reject.
        app.UseMiddleware<AppIdMiddleware>();
        // WebSocket support has to be enabled before the endpoints so GraphQL subscriptions can be
        // served over sockets.
        app.UseWebSockets();

        //Application localization
        using (var serviceScope = app.ApplicationServices.CreateScope())
        {
            // A temporary scope resolves the options once; the options value is handed to the
            // middleware and stays in use after the scope is disposed.
            app.UseRequestLocalization(serviceScope.ServiceProvider.GetRequiredService<IOptions<RequestLocalizationOptions>>().Value);
        }

        app.UseEndpoints(endpoints =>
        {
            endpoints.MapRazorPages();
            // Interactive server render mode depends on the AddInteractiveServerComponents
            // registration made in ConfigureServices.
            endpoints.MapRazorComponents<S3Api.Components.App>().AddInteractiveServerRenderMode();
            endpoints.MapControllers();

            // Serves GraphQL with the embedded query tool enabled and preloaded with a sample
            // agendas query.
            endpoints.MapGraphQL("/graphql")
                .WithOptions(new GraphQLServerOptions()
                {
                    Tool =
                    {
                        Enable = true,
                        ServeMode = GraphQLToolServeMode.Embedded,
                        Title = "Money S3 API",
                        Document = @"#Example, how to get agendas in Money S3
query {
  agendas {
    items {
      name
      guid
    }
  }
}
"
                    }
                });
        });
    }
}
