/*
 * Runs the API end to end over HTTP. Each test registers an account with POST accounts, and
 * consent-based accounts then get consent: the bank's login form is walked with a non-redirecting
 * client and the bank's redirect is handed to the API's /callback. The tests then call the
 * transaction, statement or payment-order endpoints and check the JSON the API answers with. Calls
 * must come in order: consent must be finished (or a client certificate uploaded) before data or
 * payments are asked for. ReadJsonAsync fails the test on any non-success status and shows the
 * response body.
 */
using System.Net;
using System.Net.Http.Json;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text.Json;
using System.Web;
using Xunit;

namespace Sollaren.BankAgregator.Api.Tests;

/// <summary>
/// The jobs that talk to a bank, through the real program against the bank stand-in, as a user of the
/// accounting program goes through them: consent at the bank's login page, then transactions, statements and
/// payment orders. Each test uses its own agenda.
/// </summary>
public class BankJobsTests : IClassFixture<BankServerFixture>
{
    // The accounts the stand-in keeps (one per bank, a booked transaction every day for the last 400 days).
    private static readonly Dictionary<string, object> Erste = new()
    {
        ["registrationBank"] = "ERSTE-BANK", ["accountNumber"] = "19-2000145399", ["bankCode"] = "0800",
        ["iban"] = "CZ6508000000192000145399", ["bic"] = "GIBACZPX", ["currency"] = "CZK",
    };
    /// <summary>
    /// The certificate account. It is only ever set up through CertificateAccountAsync and never
    /// goes through consent. Its IBAN and account number are also the beneficiary used by every
    /// item in PaymentOrders.
    /// </summary>
    private static readonly Dictionary<string, object> Raiffeisenbank = new()
    {
        ["registrationBank"] = "RAIFFEISENBANK", ["accountNumber"] = "1234567890", ["bankCode"] = "5500",
        ["iban"] = "CZ7155000000001234567890", ["bic"] = "RZBCCZPP", ["currency"] = "CZK",
    };
    /// <summary>
    /// The only EUR account, so it serves the SEPA payment tests and is the second bank in the
    /// back-to-back consent test.
    /// </summary>
    private static readonly Dictionary<string, object> TatraBank = new()
    {
        ["registrationBank"] = "TATRA-BANK", ["accountNumber"] = "2612345678", ["bankCode"] = "1100",
        ["iban"] = "SK2411000000002612345678", ["bic"] = "TATRSKBX", ["currency"] = "EUR",
    };

    /// <summary>
    /// Shared by every test of the class through IClassFixture; it hosts the API and exposes the
    /// TLS trust check.
    /// </summary>
    private readonly BankServerFixture _fixture;
    private readonly HttpClient _client;
    /// <summary>
    /// Automatic redirects are off so ConsentAsync can read the bank's 302 Location header itself
    /// instead of following it.
    /// </summary>
    private readonly HttpClient _browser = new(new HttpClientHandler { AllowAutoRedirect = false });

    /// <summary>
    /// xUnit builds a new instance for each test, so each test gets a fresh client and a fresh
    /// External-App-Id value.
    /// </summary>
    public BankJobsTests(BankServerFixture fixture)
    {
        _fixture = fixture;
        _client = fixture.Api.CreateClient();
        _client.DefaultRequestHeaders.Add("External-App-Id", Guid.NewGuid().ToString());
    }

    [Fact]
    public async Task Consents_given_one_after_the_other_at_the_bank_login_page_are_each_reported_done_with_the_account()
    {
        // The first consent lets go of its callback subscription while the next one is under way.
        foreach (var account in new[] { Erste, TatraBank })
        {
            // The account has to exist before consent, because its id is sent in the consent
            // request's accountIds.
            var accountId = await CreateAccountAsync(account);

            // Consent runs to completion for this account before the loop moves on to the next
            // bank.
            var state = await ConsentAsync(account, accountId, "allow");

            Assert.Equal("DONE", state.GetProperty("state").GetString());
            // Assert.Single fails if the finished consent reports more or fewer accounts than the
            // one just created.
            Assert.Equal(accountId, Assert.Single(state.GetProperty("accounts").EnumerateArray()).GetProperty("accountId").GetGuid());
        }
    }

    [Fact]
    public async Task Consent_refused_at_the_bank_is_reported_rejected_with_its_error_code()
    {
        // A fresh account keeps this refusal apart from the consents of the other tests.
        var accountId = await CreateAccountAsync(Erste);

        var state = await ConsentAsync(Erste, accountId, "deny");

        // A refusal at the bank is expected to end in REJECTED, not in a state that keeps
        // processing.
        Assert.Equal("REJECTED", state.GetProperty("state").GetString());
        Assert.Equal(5200, state.GetProperty("errorCode").GetInt32()); // bank communication error
        Assert.Equal("The customer refused the consent", state.GetProperty("errorDescription").GetString());
    }

    // Statuses Tatra banka documents besides the common ones; the program reads the answer of GET v3/consents/{id}.
    [Theory]
    [InlineData("partOfValidationPeriod")]
    [InlineData("confirmedForSingleAccess")]
    [InlineData("confirmedForAccountPeriodLimitedAccess")]
    public async Task Tatra_banka_consent_status_is_read_for_each_documented_status(string status)
    {
        // No HTTP call is made: an anonymous object is serialized and read back into the response
        // model, which exercises only how the model maps the status string.
        var consent = await JsonContent.Create(new { consentStatus = status })
            .ReadFromJsonAsync<Providers.Clients.TatraBank.Models.Consents.GetConsentsResponse>();

        // Case is ignored because the model's enum name and the status string may differ only in
        // letter case.
        Assert.Equal(status, consent!.ConsentStatus.ToString(), ignoreCase: true);
    }

    [Fact]
    public async Task Transactions_for_a_date_range_come_from_every_page_of_the_bank()
    {
        var accountId = await CreateAccountAsync(Erste);
        await ConsentAsync(Erste, accountId, "allow");
        // Dates are whole UTC days, so they compare directly with each transaction's date part.
        var to = DateTime.UtcNow.Date;
        // Both ends are inclusive: -299 days plus today gives 300 days, and at one booking a day
        // that is 300 transactions.
        var from = to.AddDays(-299);

        var result = await GetJsonAsync($"accounts/{accountId}/transactions?from={from:yyyy-MM-dd}&to={to:yyyy-MM-dd}");

        // The bank pages by 200: all 300 days' transactions arrive, in booking order.
        var transactions = Assert.Single(result.EnumerateArray()).GetProperty("transactions").EnumerateArray().ToArray();
        // 300 is more than one page of 200 holds, so this count only comes out if the second page
        // was fetched too.
        Assert.Equal(300, transactions.Length);
        Assert.Equal(from, transactions[0].GetProperty("date").GetDateTime().Date);
        Assert.Equal(to, transactions[^1].GetProperty("date").GetDateTime().Date);
        // The last booking of the range is expected to be an outgoing one.
        Assert.Equal("EXPENSE", transactions[^1].GetProperty("type").GetString());
    }

    [Theory]
    [InlineData("XmlSepa")]
    [InlineData("ABO")]
    public async Task Monthly_statement_is_downloaded_in_each_format(string format)
    {
        var accountId = await CreateAccountAsync(Erste);
        await ConsentAsync(Erste, accountId, "allow");
        // The previous month is used because it is complete; AddMonths clamps the day, so 31 March
        // gives 28 or 29 February.
        var month = DateTime.UtcNow.AddMonths(-1);

        // sequence is the month number within the year when period=Month.
        var result = await GetJsonAsync($"accounts/{accountId}/statements?year={month.Year}&period=Month&sequence={month.Month}&format={format}");

        // The answer holds one statement, which is checked for day count and balances.
        AssertMonthlyStatement(Assert.Single(result.EnumerateArray()), month);
    }

    [Fact]
    public async Task Payment_orders_are_created_signed_at_the_bank_and_their_states_polled()
    {
        var accountId = await CreateAccountAsync(Erste);
        await ConsentAsync(Erste, accountId, "allow");

        // One order with one item; the bank's answer for each item sits in a JSON string under
        // data and has to be parsed a second time.
        var created = await ReadJsonAsync(await _client.PostAsJsonAsync($"accounts/{accountId}/paymentOrders", PaymentOrders(Erste, "DOMESTIC-PAYMENT", "CZK", 1)));
        var item = JsonDocument.Parse(created.GetProperty("CS_Response").GetProperty("batchPaymentDataCollectionResponse")[0].GetProperty("data").GetString()!).RootElement;
        // The transaction identification is what the payment-status endpoint and the status query
        // take as paymentId.
        var paymentId = item.GetProperty("paymentIdentification").GetProperty("transactionIdentification").GetString();
        // signId is the key of the signing at the bank and goes into the authorization path.
        var signId = item.GetProperty("signInfo").GetProperty("signId").GetString();

        var authorization = await ReadJsonAsync(await _client.PutAsJsonAsync($"accounts/{accountId}/paymentOrders/authorization",
            new { payments = new[] { new { paymentId = signId, hash = item.GetProperty("signInfo").GetProperty("hash").GetString() } } }));
        // The authorization answer is again a JSON string; it carries the federatedSigningUrl the
        // customer opens.
        var signing = JsonDocument.Parse(authorization.GetProperty("CS_Response").GetProperty("data").GetString()!).RootElement;
        var authStatus = $"accounts/{accountId}/paymentOrders/authorization/{signId}/status?paymentId={paymentId}&paymentService=OneTimePayment";
        // Before the customer signs, the signing is expected to be OPEN and the payment pending.
        Assert.Contains("OPEN", (await GetJsonAsync(authStatus)).ToString());
        Assert.Contains("PDNG", (await GetJsonAsync($"accounts/{accountId}/paymentOrders/{paymentId}/status")).ToString());

        // The customer signs on the bank's page; the signing and the payment then move on as they are polled.
        Assert.Equal(HttpStatusCode.OK, (await _browser.PostAsync(signing.GetProperty("federatedSigningUrl").GetString(), null)).StatusCode);
        // Each poll may move the state forward, so the two payment-status calls below are expected
        // to give ACCP and then ACSC, in that order.
        Assert.Contains("DONE", (await GetJsonAsync(authStatus)).ToString());
        Assert.Contains("ACCP", (await GetJsonAsync($"accounts/{accountId}/paymentOrders/{paymentId}/status")).ToString());
        Assert.Contains("ACSC", (await GetJsonAsync($"accounts/{accountId}/paymentOrders/{paymentId}/status")).ToString());
    }

    [Fact]
    public async Task Raiffeisenbank_transactions_for_a_date_range_come_over_the_uploaded_client_certificate()
    {
        // This bank needs no consent step; the uploaded certificate is all the program uses to
        // reach it.
        var accountId = await CertificateAccountAsync();
        var to = DateTime.UtcNow.Date;
        // Inclusive ends give 80 days, which is under the program's 90-day limit for this bank.
        var from = to.AddDays(-79); // the program asks this bank for at most 90 days

        var result = await GetJsonAsync($"accounts/{accountId}/transactions?from={from:yyyy-MM-dd}&to={to:yyyy-MM-dd}");

        // The bank pages by 50 from page 1: all 80 days' transactions arrive.
        var transactions = Assert.Single(result.EnumerateArray()).GetProperty("transactions").EnumerateArray().ToArray();
        // 80 is more than one page of 50, so both pages must have been read.
        Assert.Equal(80, transactions.Length);
        Assert.Equal(from, transactions[0].GetProperty("date").GetDateTime().Date);
        Assert.Equal(to, transactions[^1].GetProperty("date").GetDateTime().Date);
        // The bank sends unsigned amounts with a credit/debit indication: yesterday a payment in, today one out.
        Assert.Equal(("INCOME", 'C'), (transactions[^2].GetProperty("type").GetString(), transactions[^2].GetProperty("id").GetString()![^1]));
        Assert.Equal(("EXPENSE", 'D'), (transactions[^1].GetProperty("type").GetString(), transactions[^1].GetProperty("id").GetString()![^1]));
    }

    [Fact]
    public async Task Raiffeisenbank_monthly_statement_is_found_in_the_years_list_and_downloaded_in_xml()
    {
        // Each call to CertificateAccountAsync registers a new account with its own certificate.
        var accountId = await CertificateAccountAsync();
        var month = DateTime.UtcNow.AddMonths(-1);

        // The only format the bank offers here: camt.053 XML, whatever format is asked for.
        var result = await GetJsonAsync($"accounts/{accountId}/statements?year={month.Year}&sequence={month.Month}&format=XmlSepa");

        // Unlike the other statement test, the query above has no period parameter.
        AssertMonthlyStatement(Assert.Single(result.EnumerateArray()), month);
    }

    [Fact]
    public async Task Erste_payments_are_signed_together_as_a_batch_at_the_bank()
    {
        var accountId = await CreateAccountAsync(Erste);
        await ConsentAsync(Erste, accountId, "allow");
        // Two items give two entries in batchPaymentDataCollectionResponse, each parsed for its
        // transaction identification.
        var created = await ReadJsonAsync(await _client.PostAsJsonAsync($"accounts/{accountId}/paymentOrders", PaymentOrders(Erste, "DOMESTIC-PAYMENT", "CZK", 2)));
        var paymentIds = created.GetProperty("CS_Response").GetProperty("batchPaymentDataCollectionResponse").EnumerateArray()
            .Select(i => JsonDocument.Parse(i.GetProperty("data").GetString()!).RootElement.GetProperty("paymentIdentification").GetProperty("transactionIdentification").GetString()).ToArray();

        // Several payments are signed through one new batch at the bank, with one signing URL.
        var authorization = await ReadJsonAsync(await _client.PutAsJsonAsync($"accounts/{accountId}/paymentOrders/authorization",
            new { payments = paymentIds.Select(id => new { paymentId = id }) }));
        // A batch answer carries a single signInfo.signId, which covers every payment in
        // paymentIds.
        var signing = JsonDocument.Parse(authorization.GetProperty("CS_Response").GetProperty("data").GetString()!).RootElement;
        // The status query names only the first payment; with BulkPayment, the whole batch is
        // tracked through that one signing.
        var authStatus = $"accounts/{accountId}/paymentOrders/authorization/{signing.GetProperty("signInfo").GetProperty("signId").GetString()}/status?paymentId={paymentIds[0]}&paymentService=BulkPayment";
        Assert.Contains("OPEN", (await GetJsonAsync(authStatus)).ToString());

        // Signing at the bank once is expected to move each payment of the batch to ACCP, which
        // the loop checks one by one.
        Assert.Equal(HttpStatusCode.OK, (await _browser.PostAsync(signing.GetProperty("federatedSigningUrl").GetString(), null)).StatusCode);
        Assert.Contains("DONE", (await GetJsonAsync(authStatus)).ToString());
        foreach (var paymentId in paymentIds)
            Assert.Contains("ACCP", (await GetJsonAsync($"accounts/{accountId}/paymentOrders/{paymentId}/status")).ToString());
    }

    // A single order posts each item as its own JSON payment; a bulk order posts one pain.001 document.
    [Theory]
    [InlineData("ONE-TIME-PAYMENT", "OneTimePayment")]
    [InlineData("BULK-PAYMENT", "BulkPayment")]
    public async Task Tatra_banka_payment_is_authorised_at_the_bank_and_its_states_polled(string paymentService, string service)
    {
        // Consent is needed here as well before payments can be sent.
        var accountId = await CreateAccountAsync(TatraBank);
        await ConsentAsync(TatraBank, accountId, "allow");

        // The payment service is passed through to the order, so the bulk case sends one pain.001
        // for both items.
        var created = await ReadJsonAsync(await _client.PostAsJsonAsync($"accounts/{accountId}/paymentOrders", PaymentOrders(TatraBank, "SEPA-PAYMENT", "EUR", 2, paymentService)));
        var items = created.GetProperty("Tatra_Response").GetProperty("batchPaymentDataCollectionResponse").EnumerateArray().ToArray();
        // Bulk gives one answer entry for the whole document; one-time payments give one per item,
        // here 2.
        Assert.Equal(service == "BulkPayment" ? 1 : 2, items.Length);
        var payment = JsonDocument.Parse(items[0].GetProperty("data").GetString()!).RootElement;
        var paymentId = payment.GetProperty("paymentId").GetString();
        // Both status endpoints take the same service and type in the query.
        var query = $"paymentService={service}&paymentType=SepaPayment";
        var authStatus = $"accounts/{accountId}/paymentOrders/authorization/{payment.GetProperty("authorisationId").GetString()}/status?paymentId={paymentId}&{query}";
        var status = $"accounts/{accountId}/paymentOrders/{paymentId}/status?{query}";
        // Each status call may advance the state, so started and RCVD are checked before the
        // redirect is followed.
        Assert.Contains("started", (await GetJsonAsync(authStatus)).ToString());
        Assert.Contains("RCVD", (await GetJsonAsync(status)).ToString());

        // The customer authorises on the bank's page (SCA redirect); the authorisation and the payment then move on.
        Assert.Equal(HttpStatusCode.OK, (await _browser.PostAsync(payment.GetProperty("_links").GetProperty("scaRedirect").GetProperty("href").GetString(), null)).StatusCode);
        Assert.Contains("finalised", (await GetJsonAsync(authStatus)).ToString());
        Assert.Contains("ACTC", (await GetJsonAsync(status)).ToString());
        // As in the other payment tests, a later poll reports the next state: ACTC first, then
        // ACSC.
        Assert.Contains("ACSC", (await GetJsonAsync(status)).ToString());
    }

    // Each format is its own mapping (pain.001 XML; CFD and CFA fixed-width text in ISO-8859-2) and upload.
    [Theory]
    [InlineData("SEPA-PAYMENT", "EUR")]
    [InlineData("DOMESTIC-PAYMENT", "CZK")]
    [InlineData("FOREIGN-PAYMENT", "USD")]
    public async Task Raiffeisenbank_batch_is_uploaded_signed_in_the_banks_app_and_its_status_polled(string paymentType, string currency)
    {
        // The certificate is uploaded before the payment order, which the program sends over that
        // certificate.
        var accountId = await CertificateAccountAsync();

        var created = await ReadJsonAsync(await _client.PostAsJsonAsync($"accounts/{accountId}/paymentOrders", PaymentOrders(Raiffeisenbank, paymentType, currency, 3)));
        // The batch id is a number; it is turned into a string wherever it appears in a path or in
        // an authorization request.
        var batchFileId = JsonDocument.Parse(created.GetProperty("RB_Response").GetProperty("data").GetString()!).RootElement.GetProperty("batchFileId").GetInt64();

        // Not signed through the program: the bank's own app signs the batch.
        var authorization = await _client.PutAsJsonAsync($"accounts/{accountId}/paymentOrders/authorization",
            new { payments = new[] { new { paymentId = batchFileId.ToString(), hash = "-" } } });
        // The raw body is read rather than passed to ReadJsonAsync, since this call is expected to
        // answer with an error code.
        Assert.Contains("\"errorCode\":1210", await authorization.Content.ReadAsStringAsync()); // authorization not supported by the bank
        var status = $"accounts/{accountId}/paymentOrders/{batchFileId}/status";
        // The first poll shows VERIFIED; the second poll's payload is parsed to read the batch
        // details.
        Assert.Contains("VERIFIED", (await GetJsonAsync(status)).ToString());
        var batch = JsonDocument.Parse((await GetJsonAsync(status)).GetProperty("RB_Response").GetProperty("data").GetString()!).RootElement;
        Assert.Equal("PARTIALLY_AUTHORIZED", batch.GetProperty("batchFileStatus").GetString());
        // All three items of the order end up in a single batch file.
        Assert.Equal(3, batch.GetProperty("numberOfItems").GetInt32());

        // Signing the batch through signingUrl is what moves the next poll to FINAL.
        Assert.Equal(HttpStatusCode.OK, (await _browser.PostAsync(batch.GetProperty("signingUrl").GetString(), null)).StatusCode);
        Assert.Contains("FINAL", (await GetJsonAsync(status)).ToString());
    }

    /// <summary>
    /// Builds one order paying from the given account. Items are numbered 1..items with amounts
    /// 100*i, so 3 items give 100, 200 and 300, and variable symbols 2024001 to 2024003. The due
    /// date is tomorrow in UTC.
    /// </summary>
    private static object PaymentOrders(Dictionary<string, object> account, string paymentType, string currency, int items, string paymentService = "ONE-TIME-PAYMENT") => new
    {
        language = "ENGLISH",
        paymentService,
        paymentOrders = new[]
        {
            new
            {
                header = new
                {
                    paymentNumber = "P-1", date = DateTime.UtcNow.Date.AddDays(1).ToString("yyyy-MM-dd"), currency,
                    iban = account["iban"], accountId = account["accountNumber"], bankId = account["bankCode"], bic = account["bic"], accountName = "Novak Trade s.r.o."
                },
                items = Enumerable.Range(1, items).Select(i => new
                {
                    paymentType, currency, amount = 100m * i, itemNumber = i.ToString(), iban = "CZ7155000000001234567890",
                    accountId = "1234567890", bankId = "5500", bic = "RZBCCZPP", accountName = "Odberatel a.s.", variableSymbol = $"2024{i:000}",
                    messageForRecipient = $"Faktura {i}", detailsOfCharges = "SHA"
                })
            }
        }
    };

    /// <summary>
    /// Creates a self-signed RSA 2048 certificate with its private key in a password-protected
    /// PKCS#12 blob. Starting a day back keeps it valid even if the checking clock runs a little
    /// behind.
    /// </summary>
    private static byte[] CreatePfx(string password)
    {
        using var key = RSA.Create(2048);
        var request = new CertificateRequest("CN=bank client", key, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
        using var certificate = request.CreateSelfSigned(DateTimeOffset.UtcNow.AddDays(-1), DateTimeOffset.UtcNow.AddYears(1));
        // The byte array goes out in JSON as base64, since System.Text.Json writes byte[] that
        // way.
        return certificate.Export(X509ContentType.Pfx, password);
    }

    /// <summary>A day's booking each, incomes and expenses adding up to the balances' difference.</summary>
    private static void AssertMonthlyStatement(JsonElement statement, DateTime month)
    {
        var info = statement.GetProperty("info");
        var transactions = statement.GetProperty("transactions").EnumerateArray().ToArray();
        // One booking a day: a 30-day month must give exactly 30 transactions.
        Assert.Equal(DateTime.DaysInMonth(month.Year, month.Month), transactions.Length);
        // Incomes count positive and anything else negative. For example, +500 and -200 give 300,
        // which must equal closing minus opening balance.
        var movement = transactions.Sum(t => (t.GetProperty("type").GetString() == "INCOME" ? 1 : -1) * t.GetProperty("amount").GetDecimal());
        Assert.Equal(info.GetProperty("closingBalance").GetDecimal() - info.GetProperty("openingBalance").GetDecimal(), movement);
    }

    /// <summary>A Raiffeisenbank account with its client certificate uploaded (the bank's TLS certificate must be trusted).</summary>
    private async Task<Guid> CertificateAccountAsync()
    {
        // Fails the test up front if the bank's TLS certificate is not trusted, before any account
        // is created.
        _fixture.AssertTlsCertificateTrusted();
        var accountId = await CreateAccountAsync(Raiffeisenbank);
        // The same password protects the exported PFX and is sent next to it, so the program can
        // open the file.
        await ReadJsonAsync(await _client.PostAsJsonAsync($"accounts/{accountId}/certificates", new { password = "pfx-password", certificate = CreatePfx("pfx-password") }));
        return accountId;
    }

    /// <summary>
    /// The dictionary is posted as the account body; only accountId is read back from the answer.
    /// </summary>
    private async Task<Guid> CreateAccountAsync(Dictionary<string, object> account) =>
        (await ReadJsonAsync(await _client.PostAsJsonAsync("accounts", account))).GetProperty("accountId").GetGuid();

    /// <summary>
    /// Starts the consent, opens the bank's login page, allows or refuses there, lets the bank's redirect reach
    /// the program's /callback and polls the consent until the program has its answer.
    /// </summary>
    private async Task<JsonElement> ConsentAsync(Dictionary<string, object> account, Guid accountId, string decision)
    {
        // The answer gives the bank login uri and the authId that the status loop polls.
        var start = await ReadJsonAsync(await _client.PutAsJsonAsync("accounts/authorizations",
            new { registrationBank = account["registrationBank"], accountIds = new[] { accountId } }));
        var loginUri = new Uri(start.GetProperty("uri").GetString()!);

        var page = await _browser.GetAsync(loginUri);
        // Checks that the bank served its login form before anything is posted to it.
        Assert.Contains("<form method=\"post\">", await page.Content.ReadAsStringAsync());
        // The login URI's query parameters are posted back as form fields, with decision added as
        // allow or deny.
        var fields = HttpUtility.ParseQueryString(loginUri.Query);
        var form = fields.AllKeys.ToDictionary(k => k!, k => fields[k]!);
        form["decision"] = decision;
        var redirect = await _browser.PostAsync(loginUri, new FormUrlEncodedContent(form));
        // Exactly a 302 is expected, which is possible only because _browser does not follow
        // redirects.
        Assert.Equal(HttpStatusCode.Redirect, redirect.StatusCode);
        var callback = redirect.Headers.Location!;
        Assert.Equal("/callback", callback.AbsolutePath);
        // Only the path and query of the redirect go through _client, so the callback reaches the
        // API the fixture hosts.
        Assert.Equal(HttpStatusCode.OK, (await _client.GetAsync(callback.PathAndQuery)).StatusCode);

        // Polls up to 101 times, 100 ms apart (about 10 s). After that it returns the last state
        // even if still PROCESSING, so the caller's assertion shows it.
        for (var i = 0; ; i++)
        {
            var state = await GetJsonAsync($"accounts/authorizations/{start.GetProperty("authId").GetString()}/status");
            if (state.GetProperty("state").GetString() != "PROCESSING" || i == 100)
                return state;
            await Task.Delay(100);
        }
    }

    /// <summary>
    /// Any non-success answer fails the test inside ReadJsonAsync.
    /// </summary>
    private async Task<JsonElement> GetJsonAsync(string path) => await ReadJsonAsync(await _client.GetAsync(path));

    private static async Task<JsonElement> ReadJsonAsync(HttpResponseMessage response)
    {
        // The body is read before the check, so a failure message carries the status code and the
        // content.
        var content = await response.Content.ReadAsStringAsync();
        Assert.True(response.IsSuccessStatusCode, $"{(int)response.StatusCode}: {content}");
        return JsonDocument.Parse(content).RootElement;
    }
}
