// Stand-in for the government web portals the helper DLL opens in a browser (not reachable here): the data-box
// login page, the tax portal with its login box, a VAT number detail page linking to the VAT registry, and that
// registry's page; accounts and sessions in memory on 127.0.0.1. /_logins and /_visits tell what happened.
using System.Collections.Concurrent;
using System.Net;

var builder = WebApplication.CreateBuilder(args);
var app = builder.Build();

Dictionary<string, string> accounts = new() { ["firma01"] = "Heslo.123", ["novakj"] = "Tajne.456" };
ConcurrentDictionary<string, string> sessions = new();
ConcurrentQueue<object> logins = new();
ConcurrentQueue<string> visits = new();

string? SignedIn(HttpContext context) =>
    context.Request.Cookies.TryGetValue("ds_session", out string? id) && sessions.TryGetValue(id, out string? user) ? user : null;

IResult Page(string title, string body) => Results.Content(
    $"<!DOCTYPE html><html lang=\"cs\"><head><meta charset=\"utf-8\"><title>{WebUtility.HtmlEncode(title)}</title></head><body>{body}</body></html>",
    "text/html; charset=utf-8");

IResult LoginForm(string returnUrl, string error) => Page("Přihlášení do datové schránky",
    $"<h1>Přihlášení do datové schránky</h1>{(error == "" ? "" : $"<p class=\"error\">{WebUtility.HtmlEncode(error)}</p>")}" +
    "<form method=\"post\" action=\"/as/login\">" +
    $"<input type=\"hidden\" name=\"return\" value=\"{WebUtility.HtmlEncode(returnUrl)}\">" +
    "<label>Uživatelské jméno <input type=\"text\" id=\"Ecom_User_ID\" name=\"Ecom_User_ID\"></label>" +
    "<label>Heslo <input type=\"password\" id=\"Ecom_Password\" name=\"Ecom_Password\"></label>" +
    "<button type=\"submit\">Přihlásit</button></form>");

app.Use(async (context, next) =>
{
    visits.Enqueue(context.Request.Host.Host + context.Request.Path + context.Request.QueryString);
    await next();
});

// Data boxes: login form, sign-in, the box itself.
app.MapGet("/as/login", (string? @return) => LoginForm(@return ?? "/ds/schranka", ""));
app.MapPost("/as/login", async (HttpContext context) =>
{
    IFormCollection form = await context.Request.ReadFormAsync();
    string user = form["Ecom_User_ID"].ToString(), password = form["Ecom_Password"].ToString(), returnUrl = form["return"].ToString();
    if (!returnUrl.StartsWith("/")) returnUrl = "/ds/schranka";
    bool ok = accounts.TryGetValue(user, out string? expected) && expected == password;
    logins.Enqueue(new { portal = returnUrl.StartsWith("/epo") ? "epo" : "ds", user, ok });
    if (!ok) return LoginForm(returnUrl, "Neplatné přihlašovací údaje.");
    string id = Guid.NewGuid().ToString("N");
    sessions[id] = user;
    context.Response.Cookies.Append("ds_session", id, new CookieOptions { HttpOnly = true, Path = "/" });
    return Results.Redirect(returnUrl);
});
app.MapGet("/ds/schranka", (HttpContext context) => SignedIn(context) is string user
    ? Page("Datová schránka", $"<h1>Datová schránka</h1><p id=\"user\">Přihlášen: {WebUtility.HtmlEncode(user)}</p>")
    : Results.Redirect("/as/login?return=/ds/schranka"));

// Tax portal: the sign-in button opens the login box, whose second item is the data box.
app.MapGet("/epo", () => Page("Daňový portál",
    "<h1>Elektronická podání pro finanční správu</h1>" +
    "<button type=\"button\" aria-label=\"Příhlásit se Datovou schránkou.\" onclick=\"document.getElementById('login-box').style.display='block'\">Přihlásit se</button>" +
    "<div id=\"login-box\" class=\"login-box\" style=\"display:none\">" +
    "<a class=\"login-box__menu-item\" href=\"/epo/identita\">Identita občana</a>" +
    "<a class=\"login-box__menu-item\" href=\"/as/login?return=/epo/podani\">Datová schránka</a>" +
    "<a class=\"login-box__menu-item\" href=\"/epo/certifikat\">Certifikát</a>" +
    "<a class=\"login-box__menu-item\" href=\"/epo/bez-prihlaseni\">Bez přihlášení</a></div>"));
app.MapGet("/epo/podani", (HttpContext context) => SignedIn(context) is string user
    ? Page("Daňový portál", $"<h1>Podání</h1><p id=\"user\">Přihlášen datovou schránkou: {WebUtility.HtmlEncode(user)}</p>")
    : Results.Redirect("/as/login?return=/epo/podani"));

// VAT number detail with a link to the VAT payer registry (host adisreg.mfcr.cz, mapped here by the browser).
app.MapGet("/dic", (string dic) => Page("Detail DIČ",
    $"<h1>DIČ {WebUtility.HtmlEncode(dic)}</h1><a href=\"/\">Úvod</a> " +
    $"<a href=\"http://adisreg.mfcr.cz/adistc/adis/idpr_pub/dpr/uvod.faces?dic={WebUtility.UrlEncode(dic)}\" target=\"_blank\">Registr plátců DPH</a>"));
app.MapGet("/adistc/adis/idpr_pub/dpr/uvod.faces", (string? dic) => Page("Registr plátců DPH",
    $"<h1>Registr plátců DPH</h1><p>DIČ: {WebUtility.HtmlEncode(dic ?? "")}</p>"));

app.MapGet("/_logins", () => Results.Json(logins.ToArray()));
app.MapGet("/_visits", () => Results.Json(visits.ToArray()));
app.MapGet("/", () => "GovPortalServer");

app.Run();
