// Stand-in for the three bank APIs the bank aggregator calls (not reachable here): Erste and Tatra banka over
// OAuth2 (login page with consent, authorization-code / refresh-token / client-credentials grants, consents) and
// Raiffeisenbank over mutual TLS (client certificate); accounts, paged transactions, monthly statements (camt.053
// XML, ABO), single and batch payments with a signing page, whose states move on as they are polled.
using System.Collections.Concurrent;
using System.Net;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Text.Json;
using System.Web;
using System.Xml.Linq;
using Microsoft.AspNetCore.Server.Kestrel.Https;
using Sollaren.BankAgregator.Definition.Enums;
using Sollaren.BankAgregator.Providers.Clients.SharedModels;
using Erste = Sollaren.BankAgregator.Providers.Clients.Erste.Models;
using Rb = Sollaren.BankAgregator.Providers.Clients.RaiffeisenBank.Models;
using Tatra = Sollaren.BankAgregator.Providers.Clients.TatraBank.Models;

namespace BankServer;

public static class ServerApp
{
    private record Code(string Bank, string ClientId, string RedirectUri, string Scope, string ConsentId);
    private record Grant(string Bank, string ClientId, string Scope, string ConsentId, DateTime Expires);

    private class Payment
    {
        public required string Bank { get; init; }
        public required string Id { get; init; }
        public string SignId { get; } = NewId();
        public string Hash { get; } = NewId();
        public string[] Members { get; init; } = Array.Empty<string>();
        public int Items { get; init; } = 1;
        public bool Signed { get; set; }
        public int Polls { get; set; }
    }

    // Sandbox and production path prefixes of each bank (the hosts come from the client's BaseAddress setting).
    private static readonly string[] ErsteAuth = { "/api/csas/sandbox/v1/sandbox-idp", "/api/psd2/fl/oidc/v1" };
    private static readonly string[] ErsteAccounts = { "/api/csas/public/sandbox/v3/accounts", "/webapi/api/v3/accounts" };
    private static readonly string[] ErstePayments = { "/api/csas/public/sandbox/v1/payments", "/webapi/api/v1/payments" };
    private static readonly string[] TatraApi = { "/premium/sandbox", "/premium" };
    private static readonly string[] RbApi = { "/rbcz/premium/mock", "/rbcz/premium/api" };

    private static string NewId() => Convert.ToHexString(RandomNumberGenerator.GetBytes(12)).ToLowerInvariant();

    public static WebApplication Create(string[] args)
    {
        var builder = WebApplication.CreateBuilder(new WebApplicationOptions { Args = args, ContentRootPath = AppContext.BaseDirectory });
        var settings = builder.Configuration.GetSection("BankServer");
        var httpUrl = new Uri(settings["HttpUrl"] ?? "http://127.0.0.1:5200");
        var httpsUrl = new Uri(settings["HttpsUrl"] ?? "https://127.0.0.1:5201");
        var tlsCertificate = TlsCertificate(settings["TlsCertificate"] ?? Path.Combine(AppContext.BaseDirectory, "bankserver.pfx"));
        builder.WebHost.ConfigureKestrel(kestrel =>
        {
            kestrel.Listen(IPAddress.Parse(httpUrl.Host), httpUrl.Port);
            kestrel.Listen(IPAddress.Parse(httpsUrl.Host), httpsUrl.Port, o => o.UseHttps(new HttpsConnectionAdapterOptions
            {
                ServerCertificate = tlsCertificate,
                ClientCertificateMode = ClientCertificateMode.AllowCertificate,
                // The bank issues no certificates here: any certificate the customer uploaded is taken, its dates are checked per request.
                ClientCertificateValidation = (_, _, _) => true
            }));
        });
        var app = builder.Build();

        var today = DateOnly.FromDateTime(DateTime.UtcNow);
        var accounts = Store.Seed(today);
        // All codes, tokens, consents, payments and statement ids live only in these in-memory
        // dictionaries, so a restart forgets them, unlike the banks, which keep them.
        var codes = new ConcurrentDictionary<string, Code>();
        var accessTokens = new ConcurrentDictionary<string, Grant>();
        var refreshTokens = new ConcurrentDictionary<string, Grant>();
        var consents = new ConcurrentDictionary<string, Tatra.Consents.ConsentStatus>();
        var payments = new ConcurrentDictionary<string, Payment>();
        var rbStatements = new ConcurrentDictionary<Guid, (BankAccount Account, int Year, int Month)>();
        long batchIds = 1000;

        IResult Error(int status, string code, string message) => Results.Json(new { errors = new[] { new { error = code, message } } }, statusCode: status);
        BankAccount Account(string bank, string id) => accounts.FirstOrDefault(a => a.Bank == bank && a.Id == id);
        DateOnly? Date(string value) => DateTimeOffset.TryParse(value, out var d) ? DateOnly.FromDateTime(d.Date) : null;
        string Url(HttpContext context, string path) => $"{context.Request.Scheme}://{context.Request.Host}{path}";

        Grant Bearer(HttpContext context, string bank)
        {
            var header = context.Request.Headers.Authorization.ToString();
            return header.StartsWith("Bearer ") && accessTokens.TryGetValue(header[7..], out var grant) && grant.Bank == bank && grant.Expires > DateTime.UtcNow
                ? grant : null;
        }

        (string Id, string Secret) ClientCredentials(HttpContext context, IFormCollection form)
        {
            var header = context.Request.Headers.Authorization.ToString();
            if (header.StartsWith("Basic "))
            {
                var pair = Encoding.UTF8.GetString(Convert.FromBase64String(header[6..])).Split(':', 2);
                return (pair[0], pair.Length > 1 ? pair[1] : "");
            }
            return (form["client_id"].ToString(), form["client_secret"].ToString());
        }

        IResult Tokens(Grant grant, bool withRefreshToken)
        {
            var accessToken = NewId();
            accessTokens[accessToken] = grant with { Expires = DateTime.UtcNow.AddHours(1) };
            string refreshToken = null;
            if (withRefreshToken)
            {
                refreshToken = NewId();
                refreshTokens[refreshToken] = grant with { Expires = DateTime.UtcNow.AddDays(180) };
            }
            return Results.Json(new { access_token = accessToken, token_type = "Bearer", expires_in = 3600, refresh_token = refreshToken, scope = grant.Scope });
        }

        // ---- OAuth2: login page (consent), token endpoint ----
        void MapOAuth2(string bank, string authPath, string tokenPath)
        {
            app.MapGet(authPath, (HttpContext context) =>
            {
                var q = context.Request.Query;
                // In this stub, redirect_uri is used as sent, without matching it against a
                // registered address. The page asks for no sign-in and offers only Allow and
                // Refuse, whereas the banks' own login pages make the customer authenticate first.
                if (q["response_type"] != "code" || string.IsNullOrEmpty(q["client_id"]) || string.IsNullOrEmpty(q["redirect_uri"]))
                    return Error(400, "invalid_request", "response_type=code, client_id and redirect_uri are required");
                if (bank == "tatra" && ConsentOf(q["scope"]) is not { } consentId)
                    return Error(400, "invalid_scope", "The scope names no consent of this bank");
                var fields = string.Concat(q.Select(p => $"<input type=\"hidden\" name=\"{WebUtility.HtmlEncode(p.Key)}\" value=\"{WebUtility.HtmlEncode(p.Value)}\">"));
                return Results.Content($"<!DOCTYPE html><html><body><h1>{bank} bank stand-in: sign in</h1><p>Give the application access to your accounts ({WebUtility.HtmlEncode(q["scope"])})?</p>"
                    + $"<form method=\"post\">{fields}<button name=\"decision\" value=\"allow\">Allow</button> <button name=\"decision\" value=\"deny\">Refuse</button></form></body></html>", "text/html");
            });
            app.MapPost(authPath, async (HttpContext context) =>
            {
                var form = await context.Request.ReadFormAsync();
                var redirect = new UriBuilder(form["redirect_uri"].ToString());
                var query = HttpUtility.ParseQueryString(redirect.Query);
                var consentId = ConsentOf(form["scope"]);
                if (form["decision"] == "allow")
                {
                    var code = NewId();
                    codes[code] = new Code(bank, form["client_id"], form["redirect_uri"], form["scope"], consentId);
                    query["code"] = code;
                }
                else
                {
                    if (consentId != null) consents[consentId] = Tatra.Consents.ConsentStatus.Rejected;
                    query["error"] = "access_denied";
                    query["error_description"] = "The customer refused the consent";
                }
                query["state"] = form["state"];
                redirect.Query = query.ToString();
                return Results.Redirect(redirect.Uri.ToString());
            });
            app.MapPost(tokenPath, async (HttpContext context) =>
            {
                var form = await context.Request.ReadFormAsync();
                var (clientId, secret) = ClientCredentials(context, form);
                // Any non-empty client id and secret are accepted here, whereas a bank's token
                // endpoint rejects a secret that does not belong to the registered client.
                if (string.IsNullOrEmpty(clientId) || string.IsNullOrEmpty(secret))
                    return Results.Json(new { error = "invalid_client" }, statusCode: 401);
                switch (form["grant_type"].ToString())
                {
                    case "authorization_code":
                        if (!codes.TryRemove(form["code"].ToString(), out var code) || code.Bank != bank || code.ClientId != clientId || code.RedirectUri != form["redirect_uri"])
                            return Results.Json(new { error = "invalid_grant" }, statusCode: 400);
                        if (code.ConsentId != null) consents[code.ConsentId] = Tatra.Consents.ConsentStatus.Valid;
                        return Tokens(new Grant(bank, clientId, code.Scope, code.ConsentId, default), true);
                    case "refresh_token":
                        if (!refreshTokens.TryGetValue(form["refresh_token"].ToString(), out var grant) || grant.Bank != bank || grant.Expires < DateTime.UtcNow
                            || (grant.ConsentId != null && consents.GetValueOrDefault(grant.ConsentId) != Tatra.Consents.ConsentStatus.Valid))
                            return Results.Json(new { error = "invalid_grant" }, statusCode: 400);
                        return Tokens(grant, false);
                    case "client_credentials" when bank == "tatra":
                        return Tokens(new Grant(bank, clientId, form["scope"], null, default), false);
                    default:
                        return Results.Json(new { error = "unsupported_grant_type" }, statusCode: 400);
                }
            });
        }

        // Tatra banka binds the user's scopes to a consent: "PREMIUM_AIS:{consentId} PREMIUM_PIS:{consentId}".
        string ConsentOf(string scope) => (scope ?? "").Split(' ').Select(s => s.Split(':')).Where(p => p.Length == 2 && consents.ContainsKey(p[1]))
            .Select(p => p[1]).FirstOrDefault();

        foreach (var prefix in ErsteAuth) MapOAuth2("erste", prefix + "/auth", prefix + "/token");
        foreach (var prefix in TatraApi) MapOAuth2("tatra", prefix + "/auth/oauth/v2/authorize", prefix + "/auth/oauth/v2/token");

        // ---- signing page for payments (the bank's own app): signing a batch signs its payments ----
        app.MapGet("/sign/{signId}", (string signId) => payments.Values.Any(p => p.SignId == signId)
            ? Results.Content("<!DOCTYPE html><html><body><h1>Sign payment order</h1><form method=\"post\"><button>Sign</button></form></body></html>", "text/html")
            : Results.NotFound());
        // In this stub, any POST to the page signs the order without authenticating anyone,
        // whereas the banks make the customer confirm the payment with their own authentication.
        app.MapPost("/sign/{signId}", (string signId) =>
        {
            var signed = payments.Values.Where(p => p.SignId == signId).ToList();
            foreach (var payment in signed.Concat(signed.SelectMany(p => p.Members).Select(id => payments[id])))
                payment.Signed = true;
            return signed.Count == 0 ? Results.NotFound() : Results.Content("<!DOCTYPE html><html><body><p>Signed.</p></body></html>", "text/html");
        });

        // ---- Erste: WEB-API-key header and the user's bearer token on every call ----
        RouteGroupBuilder ErsteGroup(string prefix) => app.MapGroup(prefix).AddEndpointFilter(async (context, next) =>
            string.IsNullOrEmpty(context.HttpContext.Request.Headers["WEB-API-key"]) ? Error(401, "API_KEY_MISSING", "WEB-API-key header required")
            : Bearer(context.HttpContext, "erste") is null ? Error(401, "UNAUTHORIZED", "Access token missing, unknown or expired")
            : await next(context));

        foreach (var prefix in ErsteAccounts)
        {
            var group = ErsteGroup(prefix + "/my/accounts");
            group.MapGet("", () =>
            {
                var own = accounts.Where(a => a.Bank == "erste").ToList();
                return Results.Json(new Erste.Accounts.Account.AccountList
                {
                    PageNumber = 0, PageCount = 1, PageSize = own.Count, NextPage = 1,
                    Accounts = own.Select(a => new Erste.Accounts.Account.Account { Id = a.Id, Currency = a.Currency, Identification = new() { Iban = a.Iban, Other = a.Number } }).ToList()
                });
            });
            group.MapGet("/{id}/transactions", (string id, string fromDate, string toDate, int? size, int? page) =>
            {
                if (Account("erste", id) is not { } account) return Error(404, "ID_NOT_FOUND", "Unknown account");
                if (Date(fromDate) is not { } from || Date(toDate) is not { } to) return Error(400, "FIELD_INVALID", "fromDate and toDate required");
                var (items, pageCount) = Page(account.Between(from, to).ToList(), page ?? 0, size ?? 50);
                return Results.Json(new Erste.Accounts.Transaction.TransactionList
                {
                    PageNumber = page ?? 0, PageCount = pageCount, PageSize = size ?? 50, NextPage = (page ?? 0) + 1,
                    Transactions = items.Select(t => new Erste.Accounts.Transaction.Transaction
                    {
                        EntryReference = t.Id,
                        Amount = new() { Value = Math.Abs(t.Amount), Currency = account.Currency },
                        CreditDebitIndicator = t.Amount < 0 ? Erste.Enums.CreditDebitIndicator.DBIT : Erste.Enums.CreditDebitIndicator.CRDT,
                        Status = Erste.Enums.TransactionStatus.BOOK,
                        BookingDate = new() { DateDate = t.Date.ToDateTime(TimeOnly.MinValue) },
                        ValueDate = new() { DateDate = t.Date.ToDateTime(TimeOnly.MinValue) },
                    }).ToList()
                });
            });
            group.MapGet("/{id}/statements", (string id, string fromDate, string toDate, string format, int? size, int? page) =>
            {
                if (Account("erste", id) is not { } account) return Error(404, "ID_NOT_FOUND", "Unknown account");
                if (Date(fromDate) is not { } from || Date(toDate) is not { } to) return Error(400, "FIELD_INVALID", "fromDate and toDate required");
                if (format != "xml" && !format.StartsWith("abo-")) return Error(400, "FIELD_INVALID", "Unknown format");
                var (items, pageCount) = Page(account.Statements(from, to, today).ToList(), page ?? 0, size ?? 50);
                return Results.Json(new Erste.Accounts.Statements.StatementList
                {
                    PageNumber = page ?? 0, PageCount = pageCount, PageSize = size ?? 50, NextPage = (page ?? 0) + 1,
                    Statements = items.Select(s => new Erste.Accounts.Statements.Statement
                    {
                        AccountStatementId = $"{s.Year}-{s.Month:00}", Year = s.Year, Period = Period.Month, SequenceNumber = s.Month,
                        DateFrom = new DateOnly(s.Year, s.Month, 1), Formats = new[] { new Erste.Accounts.Statements.StatementFormat { Availability = Availability.Immediate } }
                    }).ToList()
                });
            });
            group.MapGet("/{id}/statements/{statementId}/download", (string id, string statementId, string format) =>
            {
                var parts = statementId.Split('-');
                if (Account("erste", id) is not { } account || parts.Length != 2 || !int.TryParse(parts[0], out var year) || !int.TryParse(parts[1], out var month)
                    || !account.Statements(new DateOnly(year, month, 1), new DateOnly(year, month, 1), today).Any())
                    return Error(404, "ID_NOT_FOUND", "Unknown statement");
                return format == "xml"
                    ? Results.Text(account.Camt053(year, month), "application/xml", Encoding.UTF8)
                    : Results.Bytes(CodePagesEncodingProvider.Instance.GetEncoding(1250)!.GetBytes(account.Abo(year, month)), "text/plain; charset=windows-1250");
            });
        }

        foreach (var prefix in ErstePayments)
        {
            var group = ErsteGroup(prefix + "/my");
            group.MapPost("/payments", (Erste.Payments.SinglePayment body) =>
            {
                if (accounts.FirstOrDefault(a => a.Bank == "erste" && a.Iban == body.DebtorAccount?.Identification?.Iban) is null)
                    return Error(400, "ACCOUNT_NOT_FOUND", "The debtor account is not the customer's");
                if (body.Amount?.InstructedAmount is not { Value: > 0 } || string.IsNullOrEmpty(body.CreditorAccount?.Identification?.Iban))
                    return Error(400, "FIELD_INVALID", "Amount and creditor account required");
                var payment = new Payment { Bank = "erste", Id = NewId() };
                payments[payment.Id] = payment;
                return Results.Json(new
                {
                    paymentIdentification = new { body.PaymentIdentification.InstructionIdentification, body.PaymentIdentification.EndToEndIdentification, transactionIdentification = payment.Id },
                    amount = body.Amount, debtorAccount = body.DebtorAccount, creditorAccount = body.CreditorAccount,
                    signInfo = new { signId = payment.SignId, hash = payment.Hash, state = "OPEN" },
                    instructionStatus = "PDNG"
                }, statusCode: 201);
            });
            group.MapGet("/payments/{id}/status", (string id) => payments.TryGetValue(id, out var p) && p.Bank == "erste"
                ? Results.Json(new { instructionStatus = !p.Signed ? "PDNG" : p.Polls++ == 0 ? "ACCP" : "ACSC" })
                : Error(404, "ID_NOT_FOUND", "Unknown payment"));
            group.MapPost("/batchpayments", (Erste.Payments.NewBatchPayment body) =>
            {
                if (body.Payments is not { Length: > 0 } || body.Payments.Any(id => !payments.TryGetValue(id, out var p) || p.Bank != "erste"))
                    return Error(400, "FIELD_INVALID", "Payments must name created payments");
                var batch = new Payment { Bank = "erste", Id = NewId(), Members = body.Payments, Items = body.Payments.Length };
                payments[batch.Id] = batch;
                return Results.Json(new { transactionIdentification = batch.Id, instructionStatus = "PDNG", signInfo = new { signId = batch.SignId, hash = batch.Hash, state = SignInfoState(batch) } }, statusCode: 201);
            });
            foreach (var kind in new[] { "payments", "batchpayments" })
            {
                group.MapGet($"/{kind}/federate/sign/{{signId}}/hash/{{hash}}", (HttpContext context, string signId, string hash) =>
                    payments.Values.FirstOrDefault(p => p.Bank == "erste" && p.SignId == signId && (p.Members.Length > 0) == (kind == "batchpayments")) is { } p && p.Hash == hash
                        ? Results.Json(new { signInfo = new { signId, state = SignInfoState(p) }, federatedSigningUrl = Url(context, $"/sign/{signId}") })
                        : Error(404, "ID_NOT_FOUND", "Unknown signing or wrong hash"));
                group.MapGet($"/{kind}/sign/poll/{{signId}}", (string signId) =>
                    payments.Values.FirstOrDefault(p => p.Bank == "erste" && p.SignId == signId) is { } p
                        ? Results.Json(new { signInfo = new { signId, state = SignInfoState(p) } })
                        : Error(404, "ID_NOT_FOUND", "Unknown signing"));
            }
        }

        // ---- Tatra banka: consents (client credentials), accounts, transactions, payments ----
        foreach (var prefix in TatraApi)
        {
            var group = app.MapGroup(prefix).AddEndpointFilter(async (context, next) =>
                string.IsNullOrEmpty(context.HttpContext.Request.Headers["X-Request-ID"]) ? Error(400, "FORMAT_ERROR", "X-Request-ID header required")
                : Bearer(context.HttpContext, "tatra") is null ? Error(401, "TOKEN_INVALID", "Access token missing, unknown or expired")
                : await next(context));
            Grant UserGrant(HttpContext context) => Bearer(context, "tatra") is { ConsentId: { } consentId } grant
                && consents.GetValueOrDefault(consentId) == Tatra.Consents.ConsentStatus.Valid ? grant : null;

            group.MapPost("/v3/consents", (HttpContext context, Tatra.Accounts.PostConsents body) =>
            {
                // The request body is ignored, so each consent starts as Received and, once
                // allowed, opens every tatra account; the bank instead limits a consent to the
                // access the body asks for.
                var consentId = Guid.NewGuid();
                consents[consentId.ToString()] = Tatra.Consents.ConsentStatus.Received;
                return Results.Json(new Tatra.Accounts.PostConsentsResponse { ConsentId = consentId }, statusCode: 201);
            });
            group.MapGet("/v3/consents/{id}", (string id) => consents.TryGetValue(id, out var status)
                ? Results.Json(new Tatra.Consents.GetConsentsResponse { ConsentStatus = status }) : Error(404, "RESOURCE_UNKNOWN", "Unknown consent"));
            group.MapGet("/v3/accounts", (HttpContext context) => UserGrant(context) is null ? Error(401, "CONSENT_INVALID", "No valid consent")
                : Results.Json(new Tatra.Accounts.GetAccountsResponse
                {
                    Accounts = accounts.Where(a => a.Bank == "tatra").Select(a => new Tatra.Accounts.Account
                    {
                        AccountId = a.Id, AccountReference = new() { Iban = a.Iban, Currency = a.Currency }, ConsentExpirationDate = DateTime.UtcNow.Date.AddDays(90)
                    }).ToList()
                }));
            group.MapGet("/v3/accounts/{id}/transactions", (HttpContext context, string id, string dateFrom, string dateTo, int? pageSize, int? page) =>
            {
                if (UserGrant(context) is null) return Error(401, "CONSENT_INVALID", "No valid consent");
                if (Account("tatra", id) is not { } account) return Error(404, "RESOURCE_UNKNOWN", "Unknown account");
                if (Date(dateFrom) is not { } from || Date(dateTo) is not { } to) return Error(400, "FORMAT_ERROR", "dateFrom and dateTo required");
                var (items, pageCount) = Page(account.Between(from, to).ToList(), page ?? 0, pageSize ?? 50);
                var next = (page ?? 0) + 1 < pageCount
                    ? Url(context, $"{prefix}/v3/accounts/{id}/transactions?dateFrom={dateFrom}&dateTo={dateTo}&bookingStatus=booked&pageSize={pageSize ?? 50}&page={(page ?? 0) + 1}") : null;
                return Results.Json(new Tatra.Transactions.GetTransactionsResponse
                {
                    Transactions = items.Select(t => new Tatra.Transactions.TransactionDetail
                    {
                        TransactionId = t.Id, BookingDate = t.Date, ValueDate = t.Date, TransactionAmount = new() { Amount = t.Amount, Currency = account.Currency },
                        CreditorName = t.Amount < 0 ? t.CounterpartyName : account.Owner, DebtorName = t.Amount < 0 ? account.Owner : t.CounterpartyName,
                        VariableSymbol = t.VariableSymbol, RemittanceInformationUnstructured = t.Message
                    }).ToList(),
                    Links = new() { Next = next is null ? null : new() { Href = next } }
                });
            });
            group.MapPost("/v3/payments/{type}", (HttpContext context, string type, Tatra.Payments.PostPaymentInitiation body) =>
            {
                if (UserGrant(context) is null) return Error(401, "CONSENT_INVALID", "No valid consent");
                if (type is not ("sepa-credit-transfers" or "cross-border-credit-transfers")) return Error(404, "PRODUCT_UNKNOWN", "Unknown payment product");
                if (accounts.FirstOrDefault(a => a.Bank == "tatra" && a.Iban == body.DebtorAccount?.Iban) is null)
                    return Error(400, "FORMAT_ERROR", "The debtor account is not the customer's");
                return TatraCreated(context, new Payment { Bank = "tatra", Id = NewId() }, $"{prefix}/v3/payments/{type}");
            });
            group.MapPost("/v3/bulk-payments/pain.001-sepa-credit-transfers", async (HttpContext context) =>
            {
                if (UserGrant(context) is null) return Error(401, "CONSENT_INVALID", "No valid consent");
                var items = await Pain001Items(context.Request);
                return items is null ? Error(400, "FORMAT_ERROR", "Not a pain.001.001.03 document")
                    : TatraCreated(context, new Payment { Bank = "tatra", Id = NewId(), Items = items.Value }, $"{prefix}/v3/bulk-payments/pain.001-sepa-credit-transfers");
            });
            foreach (var version in new[] { "v1", "v3" })
            {
                group.MapGet($"/{version}/{{service}}/{{type}}/{{id}}/status", (string id) => payments.TryGetValue(id, out var p) && p.Bank == "tatra"
                    ? Results.Json(new { transactionStatus = !p.Signed ? "RCVD" : p.Polls++ == 0 ? "ACTC" : "ACSC" })
                    : Error(404, "RESOURCE_UNKNOWN", "Unknown payment"));
                group.MapGet($"/{version}/{{service}}/{{type}}/{{id}}/authorizations/{{authorizationId}}", (string id, string authorizationId) =>
                    payments.TryGetValue(id, out var p) && p.Bank == "tatra" && p.SignId == authorizationId
                        ? Results.Json(new { scaStatus = p.Signed ? "finalised" : "started" })
                        : Error(404, "RESOURCE_UNKNOWN", "Unknown authorisation"));
            }
        }

        IResult TatraCreated(HttpContext context, Payment payment, string path)
        {
            payments[payment.Id] = payment;
            return Results.Json(new
            {
                transactionStatus = "RCVD", paymentId = payment.Id, authorisationId = payment.SignId,
                _links = new { scaRedirect = new { href = Url(context, $"/sign/{payment.SignId}") }, status = new { href = $"{path}/{payment.Id}/status" } }
            }, statusCode: 201);
        }

        // ---- Raiffeisenbank: client certificate and X-IBM-Client-Id on every call ----
        foreach (var prefix in RbApi)
        {
            var group = app.MapGroup(prefix).AddEndpointFilter(async (context, next) =>
            {
                var certificate = context.HttpContext.Connection.ClientCertificate;
                if (!context.HttpContext.Request.IsHttps || certificate is null || certificate.NotBefore > DateTime.Now || certificate.NotAfter < DateTime.Now)
                    return Error(401, "UNAUTHORISED", "A valid client certificate is required");
                // Any non-empty X-IBM-Client-Id is accepted here, whereas the bank's gateway
                // rejects a client id that is not registered.
                return string.IsNullOrEmpty(context.HttpContext.Request.Headers["X-IBM-Client-Id"]) || string.IsNullOrEmpty(context.HttpContext.Request.Headers["X-Request-Id"])
                    ? Error(400, "INVALID_REQUEST", "X-IBM-Client-Id and X-Request-Id headers required") : await next(context);
            });
            BankAccount RbAccount(string number, string currency) => accounts.FirstOrDefault(a => a.Bank == "rb" && a.HasNumber(number ?? "") && a.Currency == currency);

            group.MapGet("/accounts/{number}/{currency}/transactions", (string number, string currency, string from, string to, int? page) =>
            {
                if (RbAccount(number, currency) is not { } account) return Error(404, "ACCOUNT_NOT_FOUND", "Unknown account");
                if (Date(from) is not { } fromDate || Date(to) is not { } toDate) return Error(400, "INVALID_REQUEST", "from and to required");
                var (items, pageCount) = Page(account.Between(fromDate, toDate).ToList(), (page ?? 1) - 1, 50);
                return Results.Json(new
                {
                    lastPage = page >= pageCount,
                    transactions = items.Select(t => new Rb.Transactions.Transaction
                    {
                        EntryReference = t.Id, Amount = new() { Value = Math.Abs(t.Amount), Currency = account.Currency },
                        CreditDebitIndication = t.Amount < 0 ? "DBIT" : "CRDT",
                        BookingDate = t.Date.ToDateTime(TimeOnly.MinValue), ValueDate = t.Date.ToDateTime(TimeOnly.MinValue)
                    })
                });
            });
            group.MapPost("/accounts/statements", (Rb.Statements.StatementRequest body, int? page, int? size) =>
            {
                if (RbAccount(body.AccountNumber, body.Currency) is not { } account) return Error(404, "ACCOUNT_NOT_FOUND", "Unknown account");
                var (items, pageCount) = Page(account.Statements(body.DateFrom, body.DateTo, today).ToList(), (page ?? 1) - 1, size ?? 100);
                return Results.Json(new Rb.Statements.StatementsList
                {
                    Last = page >= pageCount,
                    Statements = items.Select(s =>
                    {
                        // The download endpoint knows an id only after a listing in this process
                        // has produced it, so an id kept from an earlier run gives 404 here,
                        // although the bank's statement ids stay valid.
                        var id = new Guid(MD5.HashData(Encoding.UTF8.GetBytes($"{account.Id}/{s.Year}/{s.Month}")));
                        rbStatements[id] = (account, s.Year, s.Month);
                        return new Rb.Statements.Statement { StatementId = id, StatementNumber = $"{s.Month}/{s.Year}", StatementFormats = new[] { "pdf", "xml" } };
                    }).ToList()
                });
            });
            group.MapPost("/accounts/statements/download", (Rb.Statements.DownloadStatementRequest body) =>
                rbStatements.TryGetValue(body.StatementId, out var s) && s.Account.HasNumber(body.AccountNumber ?? "") && body.StatementFormat == "xml"
                    ? Results.Text(s.Account.Camt053(s.Year, s.Month), "application/xml", Encoding.UTF8)
                    : Error(404, "STATEMENT_NOT_FOUND", "Unknown statement or format"));
            group.MapPost("/payments/batches", async (HttpContext context) =>
            {
                var format = context.Request.Headers["Batch-Import-Format"].ToString();
                int? items = format switch
                {
                    "SEPA-XML" => await Pain001Items(context.Request),
                    // A payment block starts with its HD: line (CFD) or its :20: reference line (CFA).
                    "CFD" or "CFA" => (await new StreamReader(context.Request.Body, CodePagesEncodingProvider.Instance.GetEncoding("ISO-8859-2")!).ReadToEndAsync())
                        .Split('\n').Count(l => l.StartsWith(format == "CFD" ? "HD:" : ":20:")) is > 0 and var blocks ? blocks : null,
                    _ => null
                };
                if (items is null) return Error(400, "INVALID_BATCH", "Batch-Import-Format must be SEPA-XML, CFD or CFA with a matching body");
                var batch = new Payment { Bank = "rb", Id = Interlocked.Increment(ref batchIds).ToString(), Items = items.Value };
                payments[batch.Id] = batch;
                return Results.Json(new { batchFileId = long.Parse(batch.Id), batchName = context.Request.Headers["Batch-Name"].ToString(), batchFileStatus = "IN_PROGRESS" }, statusCode: 201);
            });
            // The batch is checked on the first poll after upload and then waits for its signature in the bank's app.
            group.MapGet("/payments/batches/{id}", (HttpContext context, string id) => payments.TryGetValue(id, out var p) && p.Bank == "rb"
                ? Results.Json(new { batchFileId = long.Parse(id), batchFileStatus = p.Polls++ == 0 ? "VERIFIED" : p.Signed ? "FINAL" : "PARTIALLY_AUTHORIZED", numberOfItems = p.Items, signingUrl = Url(context, $"/sign/{p.SignId}") })
                : Error(404, "BATCH_NOT_FOUND", "Unknown batch"));
        }

        return app;
    }

    private static string SignInfoState(Payment payment) => payment.Signed ? "DONE" : "OPEN";

    private static (List<T> Items, int PageCount) Page<T>(List<T> all, int page, int size)
    {
        size = Math.Max(size, 1);
        return (all.Skip(page * size).Take(size).ToList(), Math.Max(1, (all.Count + size - 1) / size));
    }

    private static async Task<int?> Pain001Items(HttpRequest request)
    {
        try
        {
            var document = await XDocument.LoadAsync(request.Body, LoadOptions.None, default);
            XNamespace ns = Sollaren.BankAgregator.Providers.Clients.SharedModels.Pain.V03.Pain001.Namespace;
            var count = document.Descendants(ns + "CdtTrfTxInf").Count();
            return document.Root?.Name == ns + "Document" && count > 0 ? count : null;
        }
        catch (System.Xml.XmlException)
        {
            return null;
        }
    }

    /// <summary>The stand-in's TLS certificate (127.0.0.1, localhost): made once and kept next to the program (.pfx, and .crt to trust).</summary>
    private static X509Certificate2 TlsCertificate(string path)
    {
        if (!File.Exists(path))
        {
            using var rsa = RSA.Create(2048);
            var request = new CertificateRequest("CN=BankServer stand-in", rsa, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
            var names = new SubjectAlternativeNameBuilder();
            names.AddIpAddress(IPAddress.Loopback);
            names.AddDnsName("localhost");
            request.CertificateExtensions.Add(names.Build());
            request.CertificateExtensions.Add(new X509EnhancedKeyUsageExtension(new OidCollection { new Oid("1.3.6.1.5.5.7.3.1") }, false));
            request.CertificateExtensions.Add(new X509BasicConstraintsExtension(true, false, 0, true));
            request.CertificateExtensions.Add(new X509KeyUsageExtension(X509KeyUsageFlags.KeyCertSign | X509KeyUsageFlags.DigitalSignature | X509KeyUsageFlags.KeyEncipherment, true));
            using var certificate = request.CreateSelfSigned(DateTimeOffset.UtcNow.AddDays(-1), DateTimeOffset.UtcNow.AddYears(5));
            File.WriteAllBytes(path, certificate.Export(X509ContentType.Pkcs12));
            File.WriteAllText(Path.ChangeExtension(path, ".crt"), certificate.ExportCertificatePem());
        }
        return X509CertificateLoader.LoadPkcs12FromFile(path, null);
    }
}
