// Stand-in for the company registry service (not reachable here): client-credentials token endpoint, VAT payer
// status list, company search and company detail over in-memory data on 127.0.0.1.
using CompanyRegistryServer;

var builder = WebApplication.CreateBuilder(args);
builder.Services.AddSingleton<Registry>();
var app = builder.Build();

app.MapPost("/oauth/token", async (HttpContext context, Registry registry) =>
{
    IFormCollection form = await context.Request.ReadFormAsync();
    if (form["grant_type"] != "client_credentials")
        return Results.Json(new { error = "unsupported_grant_type" }, statusCode: 400);
    string? token = registry.IssueToken(form["client_id"].ToString(), form["client_secret"].ToString(), form["scope"].ToString(), out string error);
    // Both invalid_client and invalid_scope come back as 401 here; OAuth 2.0 answers invalid_scope
    // with 400, and its servers also take client credentials in a Basic header, which this stub
    // ignores.
    if (token == null) return Results.Json(new { error }, statusCode: 401);
    return Results.Json(new { access_token = token, token_type = "Bearer", expires_in = (int)Registry.TokenLifetime.TotalSeconds });
});

app.MapPost("/api/vatpayer/status", async (HttpContext context, Registry registry) =>
{
    if (!registry.IsAuthorized(context.Request.Headers.Authorization.ToString())) return Results.Unauthorized();
    System.Text.Json.JsonDocument request = await System.Text.Json.JsonDocument.ParseAsync(context.Request.Body);
    return Results.Json(registry.VatPayerStatus(request.RootElement), Registry.Json);
});

app.MapGet("/api/company/{country}/search", (string country, string? text, int? pageSize, HttpContext context, Registry registry) =>
{
    if (!registry.IsAuthorized(context.Request.Headers.Authorization.ToString())) return Results.Unauthorized();
    return Results.Json(new { Records = registry.Search(country, text ?? "", pageSize ?? 10) }, Registry.Json);
});

app.MapGet("/api/company/{country}/{ic}", (string country, string ic, HttpContext context, Registry registry) =>
{
    if (!registry.IsAuthorized(context.Request.Headers.Authorization.ToString())) return Results.Unauthorized();
    object? record = registry.Detail(country, ic);
    return record == null ? Results.NotFound() : Results.Json(new { Record = record }, Registry.Json);
});

app.MapGet("/", () => "CompanyRegistryServer");

app.Run();
