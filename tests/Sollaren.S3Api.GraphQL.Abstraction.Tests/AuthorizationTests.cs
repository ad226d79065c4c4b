using System.Net;
using System.Net.Http.Headers;
using System.Security.Claims;
using System.Text;
using HotChocolate.AspNetCore;
using HotChocolate.Types;
using HotChocolate.Execution;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.TestHost;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Sollaren.S3Api.GraphQL.Abstraction;
using Sollaren.S3Api.GraphQL.Abstraction.Authorization;
using Sollaren.S3Api.GraphQL.Abstraction.Formatters;
using Xunit;

namespace Sollaren.S3Api.GraphQL.Abstraction.Tests;

/// <summary>
/// The handlers, policies and formatter wired as the S3 API host wires them, over HTTP: a field guarded like the
/// schema's list fields (token, agenda, entity right) is asked for by users with different claims.
/// </summary>
public class AuthorizationTests : IAsyncLifetime
{
    /// <summary>
    /// One agenda shared by every test; the refusal tests use a fresh GUID for an agenda the user
    /// may not open.
    /// </summary>
    private static readonly Guid Agenda = Guid.NewGuid();
    private IHost _host = null!;
    private HttpClient _client = null!;

    public async Task InitializeAsync()
    {
        // xUnit creates a new instance for each test, so each test gets its own server and client.
        _host = await new HostBuilder()
            .ConfigureWebHost(web => web
                .UseTestServer()
                .ConfigureServices(services =>
                {
                    services.AddRouting();
                    // The token policy is registered by name, so Authorize must use the same
                    // string.
                    services.AddAuthorization(p =>
                    {
                        p.AddPolicy(AuthorizedAgendaRequirement.Policy, policy => policy.Requirements.Add(new AuthorizedAgendaRequirement()));
                        p.AddPolicy("AuthTokenRequirement", policy => policy.Requirements.Add(new AuthTokenRequirement()));
                        p.AddS3Policies();
                    });
                    // The handlers are singletons; each one answers the requirements it handles on
                    // every request.
                    services.AddSingleton<IAuthorizationHandler, AuthTokenHandler>();
                    services.AddSingleton<IAuthorizationHandler, AuthorizedAgendaHandler>();
                    services.AddSingleton<IAuthorizationHandler, AuthorizedClaimsHandler>();
                    // The formatter decides the HTTP status of a refused request from the error
                    // codes the handlers set.
                    services.AddHttpResponseFormatter(_ => new AuthHttpResponseFormatter());
                    services.AddGraphQLServer()
                        .AddAuthorization()
                        .AddHttpRequestInterceptor<AgendaHeaderInterceptor>()
                        .AddQueryType(d =>
                        {
                            d.Name("Query");
                            // Each Authorize adds one policy, and all three must pass before the
                            // field resolves.
                            d.Field("companies")
                                .Authorize("AuthTokenRequirement")
                                .Authorize(AuthorizedAgendaRequirement.Policy)
                                .Authorize(EntityPolicy.CompanyPolicy.ReadPolicy.Policy)
                                .Resolve("ok");
                            // Same as companies but with the create/update policy, so a user with
                            // only read rights is refused.
                            d.Field("companyToUpdate")
                                .Authorize("AuthTokenRequirement")
                                .Authorize(AuthorizedAgendaRequirement.Policy)
                                .Authorize(EntityPolicy.CompanyPolicy.CreateUpdatePolicy.Policy)
                                .Resolve("ok");
                        });
                })
                .Configure(app =>
                {
                    // Stands for the host's bearer authentication: the test sends the token's claims in a header.
                    app.Use((context, next) =>
                    {
                        // The header holds "type=value" pairs separated by ';'; splitting at the
                        // first '=' only keeps any '=' inside a value. Without the header the user
                        // stays anonymous.
                        if (context.Request.Headers.TryGetValue("X-Test-Claims", out var claims))
                        {
                            // A non-empty authentication type such as "Bearer" is what marks the
                            // identity as authenticated.
                            context.User = new ClaimsPrincipal(new ClaimsIdentity(
                                claims.ToString().Split(';').Select(c => c.Split('=', 2)).Select(c => new Claim(c[0], c[1])),
                                "Bearer"));
                        }

                        return next(context);
                    });
                    // The claims middleware runs before routing, so the user is set before the
                    // GraphQL endpoint runs.
                    app.UseRouting();
                    app.UseEndpoints(e => e.MapGraphQL());
                }))
            .StartAsync();
        _client = _host.GetTestClient();
    }

    public async Task DisposeAsync()
    {
        _client.Dispose();
        await _host.StopAsync();
        _host.Dispose();
    }

    [Fact]
    public async Task Read_right_on_an_allowed_agenda_returns_the_data()
    {
        // The user has read rights on the address book and the request's agenda among its allowed
        // agendas.
        var (status, body) = await Post("companies", $"SzAdresar=Read;allowedAgendas=[\"{Agenda}\"]", Agenda);

        Assert.Equal(HttpStatusCode.OK, status);
        Assert.True(body.Contains("\"companies\":\"ok\""), body);
    }

    [Fact]
    public async Task Refusals_carry_the_handlers_codes_and_the_formatter_maps_them_to_401_and_403()
    {
        var anonymous = await Post("companies", null, Agenda);
        // With no claims the user is anonymous, which gives 401.
        Assert.Equal((HttpStatusCode.Unauthorized, true), (anonymous.Status, anonymous.Body.Contains(ErrorCodes.Authentication.NotAuthenticated)));

        // An authenticated user whose allowed agendas do not include the request's agenda gets
        // 403.
        var otherAgenda = await Post("companies", $"SzAdresar=Read;allowedAgendas=[\"{Guid.NewGuid()}\"]", Agenda);
        Assert.Equal((HttpStatusCode.Forbidden, true), (otherAgenda.Status, otherAgenda.Body.Contains(ErrorCodes.Authentication.NotAuthorized)));

        // Without the AgendaId header the agenda check gives NotAuthenticated and 401, even though
        // the claims are valid.
        var noAgendaHeader = await Post("companies", $"SzAdresar=Read;allowedAgendas=[\"{Agenda}\"]", null);
        Assert.Equal((HttpStatusCode.Unauthorized, true), (noAgendaHeader.Status, noAgendaHeader.Body.Contains(ErrorCodes.Authentication.NotAuthenticated)));

        // Read rights are not enough for the create/update policy, which gives 403 with
        // InsufficientRights.
        var readOnly = await Post("companyToUpdate", $"SzAdresar=Read;allowedAgendas=[\"{Agenda}\"]", Agenda);
        Assert.Equal((HttpStatusCode.Forbidden, true), (readOnly.Status, readOnly.Body.Contains(ErrorCodes.Authentication.InsufficientRights)));

        // A missing right claim is reported in the body, but the status is neither 401 nor 403.
        var noRightClaim = await Post("companies", $"allowedAgendas=[\"{Agenda}\"]", Agenda);
        Assert.Contains(ErrorCodes.Authentication.InsufficientClaims, noRightClaim.Body);
        Assert.DoesNotContain(noRightClaim.Status, new[] { HttpStatusCode.Unauthorized, HttpStatusCode.Forbidden });

        // Without allowedAgendas the claims are reported as invalid.
        var noAgendaClaim = await Post("companies", "SzAdresar=Read", Agenda);
        Assert.Contains(ErrorCodes.Authentication.InvalidClaims, noAgendaClaim.Body);
    }

    /// <summary>
    /// Sends a query for one field; null claims or a null agenda leaves out that header.
    /// </summary>
    private async Task<(HttpStatusCode Status, string Body)> Post(string field, string? claims, Guid? agenda)
    {
        // The doubled braces in the interpolated string give the body {"query":"{ companies }"}.
        using var request = new HttpRequestMessage(HttpMethod.Post, "/graphql")
        {
            Content = new StringContent($"{{\"query\":\"{{ {field} }}\"}}", Encoding.UTF8, "application/json")
        };
        // Asks for plain JSON so the reply is a single JSON document.
        request.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
        if (claims != null)
        {
            request.Headers.Add("X-Test-Claims", claims);
        }

        if (agenda != null)
        {
            request.Headers.Add("AgendaId", agenda.ToString());
        }

        using var response = await _client.SendAsync(request);
        return (response.StatusCode, await response.Content.ReadAsStringAsync());
    }

    /// <summary>Passes the AgendaId header on as global state, as the schema's request interceptor does.</summary>
    private sealed class AgendaHeaderInterceptor : DefaultHttpRequestInterceptor
    {
        /// <summary>
        /// Copies the header into the global state only when it is present, then calls the base so
        /// the default request setup still runs.
        /// </summary>
        public override ValueTask OnCreateAsync(HttpContext context, IRequestExecutor requestExecutor, OperationRequestBuilder requestBuilder, CancellationToken cancellationToken)
        {
            if (context.Request.Headers.TryGetValue("AgendaId", out var agendaId))
            {
                requestBuilder.SetGlobalState("AgendaId", agendaId.ToString());
            }

            return base.OnCreateAsync(context, requestExecutor, requestBuilder, cancellationToken);
        }
    }
}
