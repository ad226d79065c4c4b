// Stand-in for the invoicing service (not reachable here): token endpoint (password, refresh-token, client-credentials grants) and the API routes.
using System.Collections.Concurrent;
using System.Security.Cryptography;
using System.Text;
using IdokladSdk.Enums;
using IdokladSdk.Models.Batch;
using IdokladSdk.Models.Common;
using IdokladSdk.Models.IssuedDocumentPayment;
using IdokladSdk.Models.Payments;
using IdokladSdk.Models.PriceListItem;
using IdokladSdk.Models.ReadOnly;
using IdokladSdk.Models.ReceivedDocumentPayments;
using IdokladSdk.Models.StockMovement;
using IdokladSdk.Response;
using Newtonsoft.Json;

namespace IdokladServer;

public static class ServerApp
{
    private record Grant(string UserName, int? AgendaId, DateTime Expires);

    public static WebApplication Create(string[] args)
    {
        var builder = WebApplication.CreateBuilder(new WebApplicationOptions { Args = args, ContentRootPath = AppContext.BaseDirectory });
        var app = builder.Build();
        var settings = app.Configuration.GetSection("Idoklad");
        string clientId = settings["ClientId"] ?? "YOUR_CLIENT_ID", clientSecret = settings["ClientSecret"] ?? "YOUR_CLIENT_SECRET";
        string userName = settings["UserName"] ?? "demo@example.com", password = settings["Password"] ?? "Demo-2024";

        var store = Store.Seed();
        // Issued tokens, refresh tokens and registered users live only in these dictionaries, so a
        // restart of this stub loses them all, while the real service keeps its user accounts.
        var accessTokens = new ConcurrentDictionary<string, Grant>();
        var refreshTokens = new ConcurrentDictionary<string, string>();
        var users = new ConcurrentDictionary<string, string>(StringComparer.OrdinalIgnoreCase) { [userName] = password };
        var gate = new object();

        IResult Json(object? value, int status = 200) => Results.Text(JsonConvert.SerializeObject(value), "application/json", Encoding.UTF8, status);
        IResult Error(int status, string message) => Json(new { Message = message }, status);
        IResult TokenError(string error, string description) => Json(new { error, error_description = description }, 400);

        string NewToken(string user, int? agendaId, DateTime expires)
        {
            string B64(string s) => Convert.ToBase64String(Encoding.UTF8.GetBytes(s)).TrimEnd('=').Replace('+', '-').Replace('/', '_');
            var payload = JsonConvert.SerializeObject(new Dictionary<string, object?>
            {
                ["sub"] = user, ["agenda_id"] = agendaId?.ToString(), ["exp"] = new DateTimeOffset(expires).ToUnixTimeSeconds()
            });
            string token = B64("{\"alg\":\"none\",\"typ\":\"JWT\"}") + "." + B64(payload) + "." + Convert.ToHexString(RandomNumberGenerator.GetBytes(16));
            accessTokens[token] = new Grant(user, agendaId, expires);
            return token;
        }

        IResult Tokens(string user, string? agendaIdText, bool offline)
        {
            var agendas = store.Agendas.Select(a => new { a.Id, a.CompanyName, a.IdentificationNumber }).ToList();
            string? refresh = null;
            if (offline)
            {
                refresh = Convert.ToHexString(RandomNumberGenerator.GetBytes(24));
                refreshTokens[refresh] = user;
            }
            if (string.IsNullOrEmpty(agendaIdText))
                return Json(new Dictionary<string, object?> { ["refresh_token"] = refresh, ["agendas"] = JsonConvert.SerializeObject(agendas) });
            if (!int.TryParse(agendaIdText, out int agendaId) || agendas.All(a => a.Id != agendaId))
                return TokenError("invalid_grant", "The user has no access to this agenda.");
            var expires = DateTime.Now.AddHours(1);
            return Json(new Dictionary<string, object?> { ["access_token"] = NewToken(user, agendaId, expires), ["token_type"] = "Bearer", ["expires_in"] = 3600, ["refresh_token"] = refresh });
        }

        async Task<IResult> Token(HttpRequest request)
        {
            var form = await request.ReadFormAsync();
            if (form["client_id"] != clientId || form["client_secret"] != clientSecret)
                return TokenError("invalid_client", "Unknown client or wrong client secret.");
            bool offline = ((string?)form["scope"] ?? "").Split(' ').Contains("offline_access");
            switch ((string?)form["grant_type"])
            {
                case "password":
                    if (!users.TryGetValue((string?)form["username"] ?? "", out var userPassword) || form["password"] != userPassword)
                        return TokenError("invalid_grant", "Invalid user name or password.");
                    return Tokens((string)form["username"]!, form["agenda_id"], offline);
                case "refresh_token":
                    if (!refreshTokens.TryGetValue((string?)form["refresh_token"] ?? "", out var user))
                        return TokenError("invalid_grant", "Invalid refresh token.");
                    return Tokens(user, form["agenda_id"], offline);
                case "client_credentials":
                    var expires = DateTime.Now.AddHours(1);
                    return Json(new Dictionary<string, object?> { ["access_token"] = NewToken("client:" + clientId, null, expires), ["token_type"] = "Bearer", ["expires_in"] = 3600 });
                default:
                    return TokenError("unsupported_grant_type", "The grant type is not supported.");
            }
        }

        app.MapPost("/server/connect/token", Token);
        app.MapPost("/connect/token", Token);

        // Every API call needs a token issued for an agenda; the agenda is taken from it.
        Agenda? AgendaOf(HttpContext context)
        {
            string header = context.Request.Headers.Authorization.ToString();
            if (!header.StartsWith("Bearer ") || !accessTokens.TryGetValue(header.Substring(7), out var grant) || grant.Expires < DateTime.Now || grant.AgendaId == null)
                return null;
            return store.Agenda(grant.AgendaId.Value);
        }

        async Task<T> Body<T>(HttpRequest request)
        {
            using var reader = new StreamReader(request.Body);
            return JsonConvert.DeserializeObject<T>(await reader.ReadToEndAsync())!;
        }

        IResult Run(HttpContext context, Func<Agenda, IResult> action)
        {
            var agenda = AgendaOf(context);
            if (agenda == null)
                return Error(401, "Missing or invalid access token for an agenda.");
            try
            {
                lock (gate)
                    return action(agenda);
            }
            catch (BadRequestException e)
            {
                return Error(400, e.Message);
            }
        }

        void List<T>(string route, Func<Agenda, IEnumerable<T>> source) =>
            app.MapGet(route, (HttpContext c) => Run(c, a => Json(Query.Apply(source(a), c.Request.Query))));

        List("/IssuedInvoices", a => a.IssuedInvoices);
        List("/CreditNotes", a => a.CreditNotes);
        List("/ReceivedInvoices", a => a.ReceivedInvoices);
        List("/SalesReceipts", a => a.SalesReceipts);
        List("/CashVouchers", a => a.CashVouchers);
        List("/ProformaInvoices", a => a.ProformaInvoices);
        List("/IssuedTaxDocuments", a => a.IssuedTaxDocuments);
        List("/PriceListItems", a => a.PriceListItems);
        List("/ReceivedDocumentPayments", a => a.ReceivedPayments);
        List("/ConstantSymbols", a => store.ConstantSymbols);
        List("/PaymentOptions", a => store.PaymentOptions);
        List("/Currencies", a => store.Currencies);
        List("/Countries", a => store.Countries);
        List("/ContactsPrivate/GetAddressGuid", a => a.Contacts.Where(c => !c.Disabled));

        app.MapMethods("/ContactsPrivate/ContactDisabled", new[] { "PATCH" }, async (HttpContext c) =>
        {
            var ids = await Body<int[]>(c.Request);
            return Run(c, a =>
            {
                foreach (var contact in a.Contacts.Where(x => ids.Contains(x.Id)))
                    contact.Disabled = true;
                return Json(true);
            });
        });

        app.MapPost("/AccountPrivate/Agendas", async (HttpContext c) =>
        {
            var model = await Body<Newtonsoft.Json.Linq.JObject>(c.Request);
            return Run(c, a =>
            {
                var agenda = new Agenda { Id = store.Agendas.Max(x => x.Id) + 1, CompanyName = (string?)model["Name"] ?? "", IdentificationNumber = (string?)model["IdentificationNumber"] ?? "" };
                store.Agendas.Add(agenda);
                return Json(agenda.Id);
            });
        });

        // Registration works with a client-credentials token (no user, no agenda).
        bool Anonymous(HttpContext context)
        {
            string header = context.Request.Headers.Authorization.ToString();
            return header.StartsWith("Bearer ") && accessTokens.TryGetValue(header.Substring(7), out var grant) && grant.Expires >= DateTime.Now;
        }

        app.MapPost("/Registration/UserExists", async (HttpContext c) =>
        {
            var model = await Body<Newtonsoft.Json.Linq.JObject>(c.Request);
            return Anonymous(c) ? Json(users.ContainsKey((string?)model["Email"] ?? "")) : Error(401, "Missing or invalid access token.");
        });

        app.MapPost("/Registration/NewAccount", async (HttpContext c) =>
        {
            var model = await Body<Newtonsoft.Json.Linq.JObject>(c.Request);
            if (!Anonymous(c))
                return Error(401, "Missing or invalid access token.");
            if (!users.TryAdd((string?)model["Email"] ?? "", (string?)model["Password"] ?? ""))
                return Error(409, "A user with this e-mail already exists.");
            return Json(true);
        });

        // Sales payments are filtered on the stored payment (DocumentId) and given as list models.
        app.MapGet("/DocumentPayments/Sales", (HttpContext c) => Run(c, a =>
        {
            var page = Query.Apply(a.SalesPayments, c.Request.Query);
            return Json(new Page<SalesDocumentPaymentListGetModel> { Items = page.Items.Select(p => p.ToListModel()).ToList(), TotalItems = page.TotalItems, TotalPages = page.TotalPages });
        }));

        app.MapGet("/System/CodeBooksChanges", (HttpContext c) => Run(c, a =>
        {
            if (!DateTime.TryParse(c.Request.Query["lastCheck"], null, System.Globalization.DateTimeStyles.RoundtripKind, out var lastCheck))
                return Error(400, "lastCheck is required.");
            bool Changed(string name) => store.CodeBookChanges[name] > lastCheck;
            return Json(new CodeBooksChangesGetModel
            {
                Bank = Changed("Bank"), ConstantSymbols = Changed("ConstantSymbols"), Country = Changed("Country"), Currencies = Changed("Currencies"),
                ExchangeRates = Changed("ExchangeRates"), PaymentOptions = Changed("PaymentOptions"), VatCodes = Changed("VatCodes"),
                VatRates = Changed("VatRates"), VatReverseChargeCodes = Changed("VatReverseChargeCodes")
            });
        }));

        ApiResult<T> Ok<T>(T data) => new() { StatusCode = System.Net.HttpStatusCode.OK, IsSuccess = true, Data = data };
        ApiResult<T> Fail<T>(int status, string message, T data = default!) => new() { StatusCode = (System.Net.HttpStatusCode)status, IsSuccess = false, Message = message, Data = data };
        List<int> Ids(HttpContext c) => ((string?)c.Request.Query["ids"] ?? "").Split(',', StringSplitOptions.RemoveEmptyEntries).Select(int.Parse).ToList();

        app.MapMethods("/Batch/Exported", new[] { "PATCH" }, async (HttpContext c) =>
        {
            var models = await Body<List<UpdateExportedModel>>(c.Request);
            return Run(c, a => Json(models.Select(m =>
            {
                dynamic? doc = m.EntityType switch
                {
                    ExportableEntityType.IssuedInvoice => a.IssuedInvoices.FirstOrDefault(d => d.Id == m.Id),
                    ExportableEntityType.CreditNote => a.CreditNotes.FirstOrDefault(d => d.Id == m.Id),
                    ExportableEntityType.ReceivedInvoice => a.ReceivedInvoices.FirstOrDefault(d => d.Id == m.Id),
                    ExportableEntityType.SalesReceipt => a.SalesReceipts.FirstOrDefault(d => d.Id == m.Id),
                    ExportableEntityType.CashVoucher => a.CashVouchers.FirstOrDefault(d => d.Id == m.Id),
                    ExportableEntityType.ProformaInvoice => a.ProformaInvoices.FirstOrDefault(d => d.Id == m.Id),
                    ExportableEntityType.IssuedTaxDocument => a.IssuedTaxDocuments.FirstOrDefault(d => d.Id == m.Id),
                    _ => null
                };
                if (doc == null)
                    return Fail(404, $"Document {m.EntityType} {m.Id} not found.", false);
                doc.Exported = m.Exported;
                return Ok(true);
            }).ToList()));
        });

        app.MapPost("/PriceListItems/Batch", async (HttpContext c) =>
        {
            var models = await Body<List<PriceListItemPostModel>>(c.Request);
            return Run(c, a => Json(models.Select(m =>
            {
                if (string.IsNullOrWhiteSpace(m.Name))
                    return Fail<PriceListItemGetModel>(400, "Name is required.");
                var item = new PriceListItemListGetModel { Id = a.NextId(), BarCode = m.BarCode, Code = m.Code, CurrencyId = m.CurrencyId, IsStockItem = m.IsStockItem, Name = m.Name, Price = m.Price, PriceType = m.PriceType, Unit = m.Unit, VatRateType = m.VatRateType, StockBalance = m.IsStockItem ? m.InitialStockBalance : 0 };
                a.PriceListItems.Add(item);
                if (item.IsStockItem && m.InitialStockBalance != 0)
                    a.StockMovements.Add(new StockMovementGetModel { Id = a.NextId(), PriceListItemId = item.Id, Amount = m.InitialStockBalance, DateOfMovement = DateTime.Today, Note = "Initial stock balance" });
                return Ok(GetModel(item));
            }).ToList()));
        });

        app.MapMethods("/PriceListItems/Batch", new[] { "PATCH" }, async (HttpContext c) =>
        {
            var models = await Body<List<PriceListItemPatchModel>>(c.Request);
            return Run(c, a => Json(models.Select(m =>
            {
                var item = a.PriceListItems.FirstOrDefault(i => i.Id == m.Id);
                if (item == null)
                    return Fail<PriceListItemGetModel>(404, $"Price list item {m.Id} not found.");
                if (string.IsNullOrWhiteSpace(m.Name))
                    return Fail<PriceListItemGetModel>(400, "Name is required.", GetModel(item));
                (item.BarCode, item.Code, item.CurrencyId, item.IsStockItem, item.Name, item.Price, item.PriceType, item.Unit, item.VatRateType) =
                    (m.BarCode, m.Code, m.CurrencyId, m.IsStockItem, m.Name, m.Price, m.PriceType, m.Unit, m.VatRateType);
                return Ok(GetModel(item));
            }).ToList()));
        });

        app.MapDelete("/PriceListItems/Batch", (HttpContext c) => Run(c, a =>
        {
            bool deleteMovements = c.Request.Query["deleteStockMovements"] == "true";
            return Json(Ids(c).Select(id =>
            {
                var item = a.PriceListItems.FirstOrDefault(i => i.Id == id);
                if (item == null)
                    return Fail(404, $"Price list item {id} not found.", new DeleteResultModel { Id = id });
                if (a.StockMovements.Any(s => s.PriceListItemId == id) && !deleteMovements)
                    return Fail(409, $"Price list item {id} has stock movements.", new DeleteResultModel { Id = id });
                a.StockMovements.RemoveAll(s => s.PriceListItemId == id);
                a.PriceListItems.Remove(item);
                return Ok(new DeleteResultModel { Id = id });
            }).ToList());
        }));

        app.MapPost("/StockMovements/Batch", async (HttpContext c) =>
        {
            var models = await Body<List<StockMovementPostModel>>(c.Request);
            return Run(c, a => Json(models.Select(m =>
            {
                var item = a.PriceListItems.FirstOrDefault(i => i.Id == m.PriceListItemId);
                if (item == null || !item.IsStockItem)
                    return Fail<StockMovementGetModel>(400, $"Price list item {m.PriceListItemId} is not a stock item.");
                var movement = new StockMovementGetModel { Id = a.NextId(), PriceListItemId = m.PriceListItemId, Amount = m.Amount, DateOfMovement = m.DateOfMovement, Note = m.Note };
                a.StockMovements.Add(movement);
                item.StockBalance += m.Amount;
                return Ok(movement);
            }).ToList()));
        });

        app.MapPost("/IssuedDocumentPayments/Batch", async (HttpContext c) =>
        {
            var models = await Body<List<IssuedDocumentPaymentPostModel>>(c.Request);
            return Run(c, a => Json(models.Select(m =>
            {
                var invoice = a.IssuedInvoices.FirstOrDefault(i => i.Id == m.InvoiceId);
                if (invoice == null)
                    return Fail<IssuedDocumentPaymentGetModel>(404, $"Issued invoice {m.InvoiceId} not found.");
                if (m.PaymentAmount <= 0)
                    return Fail<IssuedDocumentPaymentGetModel>(400, "Payment amount must be greater than zero.");
                var payment = new SalesPayment { Id = a.NextId(), DocumentId = m.InvoiceId, DateOfPayment = m.DateOfPayment, PaymentAmount = m.PaymentAmount, PaymentOptionId = m.PaymentOptionId };
                if (m.PaymentOptionId == Store.CashPaymentOptionId)
                    payment.CashVoucherId = a.NextId();
                a.SalesPayments.Add(payment);
                Repay(invoice.Prices, p => invoice.PaymentStatus = p, a.SalesPayments.Where(p => p.DocumentId == invoice.Id).Sum(p => p.PaymentAmount));
                return Ok(new IssuedDocumentPaymentGetModel { Id = payment.Id, CashVoucherId = payment.CashVoucherId, InvoiceId = m.InvoiceId, DateOfPayment = m.DateOfPayment, DateOfVatApplication = m.DateOfVatApplication, PaymentAmount = m.PaymentAmount, PaymentOptionId = m.PaymentOptionId });
            }).ToList()));
        });

        app.MapDelete("/IssuedDocumentPayments/Batch", (HttpContext c) => Run(c, a => Json(Ids(c).Select(id =>
        {
            var payment = a.SalesPayments.FirstOrDefault(p => p.Id == id);
            if (payment == null)
                return Fail(404, $"Payment {id} not found.", new DeleteResultModel { Id = id });
            a.SalesPayments.Remove(payment);
            var invoice = a.IssuedInvoices.First(i => i.Id == payment.DocumentId);
            Repay(invoice.Prices, p => invoice.PaymentStatus = p, a.SalesPayments.Where(p => p.DocumentId == invoice.Id).Sum(p => p.PaymentAmount));
            return Ok(new DeleteResultModel { Id = id });
        }).ToList())));

        app.MapPost("/ReceivedDocumentPayments/Batch", async (HttpContext c) =>
        {
            var models = await Body<List<ReceivedDocumentPaymentPostModel>>(c.Request);
            return Run(c, a => Json(models.Select(m =>
            {
                var invoice = a.ReceivedInvoices.FirstOrDefault(i => i.Id == m.InvoiceId);
                if (invoice == null)
                    return Fail<ReceivedDocumentPaymentGetModel>(404, $"Received invoice {m.InvoiceId} not found.");
                if (m.PaymentAmount <= 0)
                    return Fail<ReceivedDocumentPaymentGetModel>(400, "Payment amount must be greater than zero.");
                var payment = new ReceivedDocumentPaymentListGetModel { Id = a.NextId(), InvoiceId = m.InvoiceId, DateOfPayment = m.DateOfPayment, DateOfVatApplication = m.DateOfVatApplication, PaymentAmount = m.PaymentAmount, PaymentOptionId = m.PaymentOptionId };
                if (m.PaymentOptionId == Store.CashPaymentOptionId)
                    payment.PaymentDocument = new PaymentDocumentGetModel { Id = a.NextId(), DocumentType = DocumentType.CashVoucher };
                a.ReceivedPayments.Add(payment);
                Repay(invoice.Prices, p => invoice.PaymentStatus = p, a.ReceivedPayments.Where(p => p.InvoiceId == invoice.Id).Sum(p => p.PaymentAmount));
                return Ok<ReceivedDocumentPaymentGetModel>(payment);
            }).ToList()));
        });

        app.MapDelete("/ReceivedDocumentPayments/Batch", (HttpContext c) => Run(c, a => Json(Ids(c).Select(id =>
        {
            var payment = a.ReceivedPayments.FirstOrDefault(p => p.Id == id);
            if (payment == null)
                return Fail(404, $"Payment {id} not found.", new DeleteResultModel { Id = id });
            a.ReceivedPayments.Remove(payment);
            var invoice = a.ReceivedInvoices.First(i => i.Id == payment.InvoiceId);
            Repay(invoice.Prices, p => invoice.PaymentStatus = p, a.ReceivedPayments.Where(p => p.InvoiceId == invoice.Id).Sum(p => p.PaymentAmount));
            return Ok(new DeleteResultModel { Id = id });
        }).ToList())));

        return app;
    }

    private static PriceListItemGetModel GetModel(PriceListItemListGetModel i) => new()
    {
        Id = i.Id, BarCode = i.BarCode, Code = i.Code, CurrencyId = i.CurrencyId, IsStockItem = i.IsStockItem, Name = i.Name, Price = i.Price, PriceType = i.PriceType, Unit = i.Unit, VatRateType = i.VatRateType, StockBalance = i.StockBalance
    };

    /// <summary>Sets the paid total and the payment status of a document from the sum of its payments.</summary>
    private static void Repay(DocumentPricesGetModel prices, Action<PaymentStatus> setStatus, decimal paid)
    {
        prices.TotalPaid = prices.TotalPaidHc = paid;
        setStatus(paid <= 0 ? PaymentStatus.Unpaid : paid < prices.TotalWithVat ? PaymentStatus.PartialPaid : paid == prices.TotalWithVat ? PaymentStatus.Paid : PaymentStatus.Overpaid);
    }
}
