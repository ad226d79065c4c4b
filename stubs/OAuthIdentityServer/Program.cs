// Stand-in for the mail provider's OAuth 2.0 identity service (not reachable here): authorization endpoint with
// the configured user treated as signed in, token endpoint (authorization code, refresh token, client credentials),
// sign-out page; clients, codes and tokens in memory on 127.0.0.1.
using System.Collections.Concurrent;
using System.Security.Cryptography;
using System.Text;

var builder = WebApplication.CreateBuilder(args);
var app = builder.Build();

// The signed-in user (the stand-in shows no login page); --User=... sets another.
string signedInUser = app.Configuration["User"] ?? "ucetni@novak.example";
TimeSpan accessLifetime = TimeSpan.FromHours(1), codeLifetime = TimeSpan.FromMinutes(5);
Client[] clients =
{
    new("s3-mail", "Mail.Secret.1", new[] { "http://localhost/oauth2/nativeclient" }, new[] { "https://outlook.office.com/SMTP.Send", "offline_access" }),
};
ConcurrentDictionary<string, Grant> codes = new(), refreshTokens = new(), accessTokens = new();

string NewToken() => Convert.ToHexString(RandomNumberGenerator.GetBytes(32));

string WithQuery(string uri, string query) => uri + (uri.Contains('?') ? "&" : "?") + query;

app.MapGet("/authorize", (HttpContext context) =>
{
    IQueryCollection q = context.Request.Query;
    Client? client = clients.FirstOrDefault(c => c.Id == q["client_id"]);
    string redirect = q["redirect_uri"].ToString();
    // Without a known client and one of its redirect addresses there is nowhere safe to send an error to.
    if (client == null || !client.RedirectUris.Contains(redirect))
        return Results.Content("<html><body><h1>Neznámá aplikace nebo adresa přesměrování</h1></body></html>", "text/html; charset=utf-8", statusCode: 400);
    string state = Uri.EscapeDataString(q["state"].ToString());
    string[] scopes = q["scope"].ToString().Split(' ', StringSplitOptions.RemoveEmptyEntries);
    if (q["response_type"] != "code")
        return Results.Redirect(WithQuery(redirect, "error=unsupported_response_type&state=" + state));
    if (scopes.Any(s => !client.Scopes.Contains(s)))
        return Results.Redirect(WithQuery(redirect, "error=invalid_scope&error_description=" + Uri.EscapeDataString("Neznámý rozsah.") + "&state=" + state));
    string code = NewToken();
    codes[code] = new Grant(client.Id, signedInUser, scopes, DateTime.UtcNow + codeLifetime, redirect);
    return Results.Redirect(WithQuery(redirect, "code=" + code + "&state=" + state));
});

app.MapPost("/token", async (HttpContext context) =>
{
    IFormCollection form = await context.Request.ReadFormAsync();
    // The client authenticates with a Basic header or with client_id/client_secret in the form.
    string clientId = form["client_id"].ToString(), secret = form["client_secret"].ToString();
    string header = context.Request.Headers.Authorization.ToString();
    if (header.StartsWith("Basic ", StringComparison.OrdinalIgnoreCase))
    {
        string[] pair = Encoding.UTF8.GetString(Convert.FromBase64String(header.Substring(6))).Split(':', 2);
        clientId = Uri.UnescapeDataString(pair[0]);
        secret = pair.Length > 1 ? Uri.UnescapeDataString(pair[1]) : "";
    }
    Client? client = clients.FirstOrDefault(c => c.Id == clientId);
    if (client == null || client.Secret != secret) return Error(401, "invalid_client", "Neplatný klient.");
    Grant? grant;
    switch (form["grant_type"].ToString())
    {
        case "authorization_code":
            if (!codes.TryRemove(form["code"].ToString(), out grant) || grant.ClientId != client.Id || grant.ValidTo < DateTime.UtcNow)
                return Error(400, "invalid_grant", "Neplatný nebo použitý autorizační kód.");
            if (form["redirect_uri"] != grant.RedirectUri) return Error(400, "invalid_grant", "Adresa přesměrování nesouhlasí.");
            break;
        case "refresh_token":
            if (!refreshTokens.TryGetValue(form["refresh_token"].ToString(), out grant) || grant.ClientId != client.Id)
                return Error(400, "invalid_grant", "Neplatný obnovovací token.");
            break;
        case "client_credentials":
            grant = new Grant(client.Id, "", form["scope"].ToString().Split(' ', StringSplitOptions.RemoveEmptyEntries), DateTime.MaxValue, "");
            break;
        default:
            return Error(400, "unsupported_grant_type", "Nepodporovaný typ udělení.");
    }
    string access = NewToken();
    accessTokens[access] = grant with { ValidTo = DateTime.UtcNow + accessLifetime };
    Dictionary<string, object> answer = new()
    {
        ["access_token"] = access,
        ["token_type"] = "Bearer",
        ["expires_in"] = (int)accessLifetime.TotalSeconds,
        ["scope"] = string.Join(' ', grant.Scopes),
    };
    // A refresh token only for a user's grant that asked for offline access; a used one stays valid (the caller
    // may keep the first one it got).
    if (grant.User != "" && grant.Scopes.Contains("offline_access"))
    {
        string refresh = NewToken();
        refreshTokens[refresh] = grant;
        answer["refresh_token"] = refresh;
    }
    return Results.Json(answer);
});

// Who an access token belongs to (for the mail server or a test).
app.MapGet("/userinfo", (HttpContext context) =>
{
    string header = context.Request.Headers.Authorization.ToString();
    return header.StartsWith("Bearer ") && accessTokens.TryGetValue(header.Substring(7), out Grant? grant) && grant.ValidTo > DateTime.UtcNow
        ? Results.Json(new { sub = grant.User, client_id = grant.ClientId, scope = string.Join(' ', grant.Scopes) })
        : Results.Unauthorized();
});

app.MapGet("/estslogout", () => Results.Content("<html><body><h1>Odhlášeno</h1></body></html>", "text/html; charset=utf-8"));
app.MapGet("/", () => "OAuthIdentityServer");

app.Run();

static IResult Error(int status, string error, string description) => Results.Json(new { error, error_description = description }, statusCode: status);

record Client(string Id, string Secret, string[] RedirectUris, string[] Scopes);

record Grant(string ClientId, string User, string[] Scopes, DateTime ValidTo, string RedirectUri);
