/*
 * The test helpers work together. AccountBody builds a valid ERSTE-BANK account body that tests
 * change one field at a time, CreateAccountAsync posts that body and returns the new id,
 * ReadJsonAsync asserts success and parses the response, and ReadErrorAsync asserts status 400 and
 * returns the first entry of the errors array, whose errorCode the tests check. The constructor
 * puts the agenda header on the client's default headers. xUnit creates a new instance per test,
 * so every test gets its own agenda GUID and its own client, even though the factory is shared.
 */
using System.Net;
using System.Net.Http.Json;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text.Json;
using Microsoft.AspNetCore.Mvc.Testing;
using Xunit;

namespace Sollaren.BankAgregator.Api.Tests;

/// <summary>
/// The real program over HTTP (in-process test server), as a client of the accounting program uses it:
/// every request names its agenda in the External-App-Id header; each test class run uses a new agenda.
/// </summary>
public class BankApiTests : IClassFixture<WebApplicationFactory<Program>>
{
    /// <summary>
    /// The same IBAN is used in AccountBody and in the payment items. The bad-IBAN case changes
    /// only its last digit, so the check digits no longer match.
    /// </summary>
    private const string ValidIban = "CZ6508000000192000145399";

    private readonly HttpClient _client;
    private readonly Guid _agendaId = Guid.NewGuid();

    public BankApiTests(WebApplicationFactory<Program> factory)
    {
        _client = factory.CreateClient();
        _client.DefaultRequestHeaders.Add("External-App-Id", _agendaId.ToString());
    }

    [Fact]
    public async Task Account_is_created_read_listed_updated_and_deleted()
    {
        // Every later step in this test works on this one account. The final read after the delete
        // must fail with 121 and not with 200.
        var accountId = await CreateAccountAsync();

        var account = await GetJsonAsync($"accounts/{accountId}");
        Assert.Equal("ERSTE-BANK", account.GetProperty("registrationBank").GetString());
        Assert.Equal(ValidIban, account.GetProperty("iban").GetString());

        var list = await GetJsonAsync("accounts");
        Assert.Contains(list.GetProperty("accounts").EnumerateArray(), a => a.GetProperty("id").GetGuid() == accountId);

        // The PUT sends a full body that only adds contractNumber. The following GET shows the
        // value was stored.
        var put = await _client.PutAsJsonAsync($"accounts/{accountId}", AccountBody("CZK", contractNumber: "K-1"));
        Assert.Equal(HttpStatusCode.OK, put.StatusCode);
        Assert.Equal("K-1", (await GetJsonAsync($"accounts/{accountId}")).GetProperty("contractNumber").GetString());

        var delete = await _client.DeleteAsync($"accounts/{accountId}");
        Assert.Equal(HttpStatusCode.OK, delete.StatusCode);

        // A deleted account is gone: reading it again is refused with the "no registration" code.
        var error = await ReadErrorAsync(await _client.GetAsync($"accounts/{accountId}"));
        Assert.Equal(121, error.GetProperty("errorCode").GetInt32());
    }

    [Theory]
    [InlineData("CZ6508000000192000145398", 111)] // check digits do not match
    [InlineData(null, 110)]                       // missing
    public async Task Account_with_a_bad_iban_is_refused_with_its_code_and_message(string? iban, int errorCode)
    {
        var body = AccountBody("CZK");
        // The body is a Dictionary of objects, so null is sent as a JSON null for the "missing"
        // case. Both cases must name "Iban" in the error description.
        body["iban"] = iban;

        var error = await ReadErrorAsync(await _client.PostAsJsonAsync("accounts", body));

        Assert.Equal(errorCode, error.GetProperty("errorCode").GetInt32());
        Assert.Contains("Iban", error.GetProperty("errorDescription").GetString());
    }

    [Fact]
    public async Task Account_with_a_bank_code_of_another_bank_is_refused()
    {
        var body = AccountBody("CZK");
        // Bank code 0100 conflicts with ERSTE-BANK and with the 0800 in the IBAN, which gives code
        // 120. An unknown bank name fails earlier, as a model error with 109.
        body["bankCode"] = "0100";

        var error = await ReadErrorAsync(await _client.PostAsJsonAsync("accounts", body));

        Assert.Equal(120, error.GetProperty("errorCode").GetInt32());
    }

    [Fact]
    public async Task Account_of_a_bank_the_program_does_not_know_is_refused_as_an_invalid_model()
    {
        var body = AccountBody("CZK");
        body["registrationBank"] = "OTHER-BANK";

        var error = await ReadErrorAsync(await _client.PostAsJsonAsync("accounts", body));

        Assert.Equal(109, error.GetProperty("errorCode").GetInt32());
    }

    [Fact]
    public async Task Api_key_is_created_listed_updated_and_deleted()
    {
        var accountId = await CreateAccountAsync();

        var post = await _client.PostAsJsonAsync($"accounts/{accountId}/apiKeys", new { clientId = "client-1", clientSecret = "secret-1" });
        var apiKeyId = (await ReadJsonAsync(post)).GetProperty("apiKeyId").GetGuid();

        var put = await _client.PutAsJsonAsync($"accounts/{accountId}/apiKeys/{apiKeyId}", new { clientId = "client-2", clientSecret = "secret-2" });
        Assert.Equal(HttpStatusCode.OK, put.StatusCode);

        var keys = (await GetJsonAsync($"accounts/{accountId}/apiKeys")).GetProperty("apiKeys").EnumerateArray().ToArray();
        // Assert.Single shows that the PUT replaced the key instead of adding a second one.
        var key = Assert.Single(keys);
        Assert.Equal(apiKeyId, key.GetProperty("id").GetGuid());
        Assert.Equal("client-2", key.GetProperty("clientId").GetString());

        var delete = await _client.DeleteAsync($"accounts/{accountId}/apiKeys/{apiKeyId}");
        Assert.Equal(HttpStatusCode.OK, delete.StatusCode);
        Assert.Empty((await GetJsonAsync($"accounts/{accountId}/apiKeys")).GetProperty("apiKeys").EnumerateArray());
    }

    [Fact]
    public async Task Api_key_without_client_secret_is_refused()
    {
        var accountId = await CreateAccountAsync();

        var error = await ReadErrorAsync(await _client.PostAsJsonAsync($"accounts/{accountId}/apiKeys", new { clientId = "client-1" }));

        // A missing clientSecret gives 110, the same code as a missing IBAN.
        Assert.Equal(110, error.GetProperty("errorCode").GetInt32());
    }

    [Fact]
    public async Task Client_certificate_is_uploaded_replaced_and_its_authorization_deleted()
    {
        var accountId = await CreateAccountAsync();

        // The first certificate expires in one year and the replacement in two, each with its own
        // password. The PUT returns the same authorizationId, and validTo later than one year from
        // now shows that the replacement's expiry was stored.
        var post = await _client.PostAsJsonAsync($"accounts/{accountId}/certificates",
            new { password = "pfx-password", certificate = CreatePfx("pfx-password", DateTimeOffset.UtcNow.AddYears(1)) });
        var authorizationId = (await ReadJsonAsync(post)).GetProperty("authorizationId").GetGuid();

        var put = await _client.PutAsJsonAsync($"accounts/{accountId}/certificates/{authorizationId}",
            new { password = "other-password", certificate = CreatePfx("other-password", DateTimeOffset.UtcNow.AddYears(2)) });
        Assert.Equal(authorizationId, (await ReadJsonAsync(put)).GetProperty("authorizationId").GetGuid());

        // Authorizations are listed under accounts/authorizations/{accountId} but deleted under
        // accounts/{accountId}/authorizations/{id}.
        var authorization = Assert.Single((await GetJsonAsync($"accounts/authorizations/{accountId}")).GetProperty("authorizations").EnumerateArray());
        Assert.Equal("CERTIFICATE", authorization.GetProperty("typeAuth").GetString());
        Assert.True(authorization.GetProperty("validTo").GetDateTime() > DateTime.UtcNow.AddYears(1));

        var delete = await _client.DeleteAsync($"accounts/{accountId}/authorizations/{authorizationId}");
        Assert.Equal(HttpStatusCode.OK, delete.StatusCode);
        Assert.Empty((await GetJsonAsync($"accounts/authorizations/{accountId}")).GetProperty("authorizations").EnumerateArray());
    }

    [Fact]
    public async Task Certificate_with_a_wrong_password_or_past_its_expiry_is_refused()
    {
        var accountId = await CreateAccountAsync();

        // A wrong PFX password gives 141. A certificate whose notAfter was yesterday gives 143.
        var wrongPassword = await ReadErrorAsync(await _client.PostAsJsonAsync($"accounts/{accountId}/certificates",
            new { password = "wrong", certificate = CreatePfx("pfx-password", DateTimeOffset.UtcNow.AddYears(1)) }));
        Assert.Equal(141, wrongPassword.GetProperty("errorCode").GetInt32());

        var expired = await ReadErrorAsync(await _client.PostAsJsonAsync($"accounts/{accountId}/certificates",
            new { password = "pfx-password", certificate = CreatePfx("pfx-password", DateTimeOffset.UtcNow.AddDays(-1)) }));
        Assert.Equal(143, expired.GetProperty("errorCode").GetInt32());
    }

    [Fact]
    public async Task Kb_batch_of_more_than_100_orders_is_refused_with_the_kb_limit()
    {
        var body = AccountBody("CZK", contractNumber: "K-1");
        (body["registrationBank"], body["accountNumber"], body["bankCode"], body["iban"], body["bic"]) = ("KB", "123457", "0100", "CZ7001000000000000123457", "KOMBCZPP");
        var accountId = (await ReadJsonAsync(await _client.PostAsJsonAsync("accounts", body))).GetProperty("accountId").GetGuid();
        await ReadJsonAsync(await _client.PostAsJsonAsync($"accounts/{accountId}/certificates",
            new { password = "pfx-password", certificate = CreatePfx("pfx-password", DateTimeOffset.UtcNow.AddYears(1)) }));
        var order = new
        {
            header = new { paymentNumber = "P-1", date = DateTime.UtcNow.Date.AddDays(1).ToString("yyyy-MM-dd"), currency = "CZK", iban = "CZ7001000000000000123457", accountId = "123457", bankId = "0100", accountName = "Novak Trade s.r.o." },
            items = new[] { new { paymentType = "DOMESTIC-PAYMENT", currency = "CZK", amount = 100m, itemNumber = "1", iban = ValidIban, accountId = "192000145399", bankId = "0800", accountName = "Odberatel a.s.", detailsOfCharges = "SHA" } }
        };

        var error = await ReadErrorAsync(await _client.PostAsJsonAsync($"accounts/{accountId}/paymentOrders",
            new { language = "ENGLISH", paymentService = "ONE-TIME-PAYMENT", paymentOrders = Enumerable.Repeat(order, 101) }));

        Assert.Equal(1040, error.GetProperty("errorCode").GetInt32());
    }

    [Fact]
    public async Task Refresh_token_is_uploaded_replaced_and_its_authorization_deleted()
    {
        var accountId = await CreateAccountAsync();

        var post = await _client.PostAsJsonAsync($"accounts/{accountId}/tokens", new { refreshToken = "token-1", validTo = DateTime.UtcNow.AddDays(30) });
        var authorizationId = (await ReadJsonAsync(post)).GetProperty("authorizationId").GetGuid();

        // Replacing the token moves validTo from 30 to 60 days ahead. The listing then still shows
        // a single REFRESH-TOKEN authorization.
        var put = await _client.PutAsJsonAsync($"accounts/{accountId}/tokens/{authorizationId}", new { refreshToken = "token-2", validTo = DateTime.UtcNow.AddDays(60) });
        Assert.Equal(HttpStatusCode.OK, put.StatusCode);

        var authorization = Assert.Single((await GetJsonAsync($"accounts/authorizations/{accountId}")).GetProperty("authorizations").EnumerateArray());
        Assert.Equal("REFRESH-TOKEN", authorization.GetProperty("typeAuth").GetString());

        var delete = await _client.DeleteAsync($"accounts/{accountId}/authorizations/{authorizationId}");
        Assert.Equal(HttpStatusCode.OK, delete.StatusCode);

        // The authorization no longer exists, so a second delete is refused.
        var error = await ReadErrorAsync(await _client.DeleteAsync($"accounts/{accountId}/authorizations/{authorizationId}"));
        Assert.Equal(150, error.GetProperty("errorCode").GetInt32());
    }

    [Fact]
    public async Task Expired_refresh_token_is_refused()
    {
        var accountId = await CreateAccountAsync();

        // A refresh token whose validTo was yesterday is refused with 160.
        var error = await ReadErrorAsync(await _client.PostAsJsonAsync($"accounts/{accountId}/tokens", new { refreshToken = "token-1", validTo = DateTime.UtcNow.AddDays(-1) }));

        Assert.Equal(160, error.GetProperty("errorCode").GetInt32());
    }

    [Fact]
    public async Task External_identification_is_created_listed_updated_and_deleted()
    {
        var accountId = await CreateAccountAsync();

        var post = await _client.PostAsJsonAsync($"accounts/{accountId}/extIdentifications",
            new { typeExtIdent = "WITH-CONSENT", extAccountId = "bank-account-1", consentId = "consent-1", validTo = DateTime.UtcNow.AddDays(90) });
        var id = (await ReadJsonAsync(post)).GetProperty("extIdentificationId").GetGuid();

        // The update switches to WITHOUT-CONSENT and sends neither consentId nor validTo, and it
        // is accepted. The next test shows that WITH-CONSENT without a consentId is refused with
        // 110.
        var put = await _client.PutAsJsonAsync($"accounts/{accountId}/extIdentifications/{id}",
            new { typeExtIdent = "WITHOUT-CONSENT", extAccountId = "bank-account-2" });
        Assert.Equal(HttpStatusCode.OK, put.StatusCode);

        var item = Assert.Single((await GetJsonAsync($"accounts/{accountId}/extIdentifications")).GetProperty("extIdentifications").EnumerateArray());
        Assert.Equal(id, item.GetProperty("id").GetGuid());
        Assert.Equal("WITHOUT-CONSENT", item.GetProperty("typeExtIdent").GetString());
        Assert.Equal("bank-account-2", item.GetProperty("extAccountId").GetString());

        var delete = await _client.DeleteAsync($"accounts/{accountId}/extIdentifications/{id}");
        Assert.Equal(HttpStatusCode.OK, delete.StatusCode);
        Assert.Empty((await GetJsonAsync($"accounts/{accountId}/extIdentifications")).GetProperty("extIdentifications").EnumerateArray());
    }

    [Fact]
    public async Task External_identification_with_consent_needs_a_consent_id()
    {
        var accountId = await CreateAccountAsync();

        var error = await ReadErrorAsync(await _client.PostAsJsonAsync($"accounts/{accountId}/extIdentifications",
            new { typeExtIdent = "WITH-CONSENT", extAccountId = "bank-account-1", validTo = DateTime.UtcNow.AddDays(90) }));

        Assert.Equal(110, error.GetProperty("errorCode").GetInt32());
    }

    [Theory]
    [InlineData("callback?code=abc&state=3f2504e0-4f89-05d3-9a0c-0305e82c3301", "Autorizace byla")]
    [InlineData("paymentcallback", "Podepsání platby")]
    public async Task Bank_redirect_pages_are_returned(string path, string text)
    {
        // The client still sends the agenda header here; the test checks only the HTML page and
        // its Czech text.
        var response = await _client.GetAsync(path);

        Assert.Equal(HttpStatusCode.OK, response.StatusCode);
        Assert.Equal("text/html", response.Content.Headers.ContentType?.MediaType);
        Assert.Contains(text, await response.Content.ReadAsStringAsync());
    }

    [Fact]
    public async Task Request_without_agenda_header_is_refused()
    {
        var request = new HttpRequestMessage(HttpMethod.Get, "accounts");
        request.Headers.Remove("External-App-Id");
        // The header reaches a request only from the client's defaults. Removing it there sends
        // the request without any agenda, which gives 102. The client belongs to this test
        // instance, so no other test is affected.
        _client.DefaultRequestHeaders.Remove("External-App-Id");

        var error = await ReadErrorAsync(await _client.SendAsync(request));

        Assert.Equal(102, error.GetProperty("errorCode").GetInt32());
        Assert.Contains("External-App-Id", error.GetProperty("errorDescription").GetString());
    }

    [Fact]
    public async Task Agendas_keep_their_accounts_apart()
    {
        var accountId = await CreateAccountAsync();

        var request = new HttpRequestMessage(HttpMethod.Get, "accounts");
        // The default header is removed and a fresh GUID is set on this request only, so the
        // listing runs as a different agenda from the one that created the account.
        _client.DefaultRequestHeaders.Remove("External-App-Id");
        request.Headers.Add("External-App-Id", Guid.NewGuid().ToString());
        var otherAgenda = await ReadJsonAsync(await _client.SendAsync(request));

        Assert.DoesNotContain(otherAgenda.GetProperty("accounts").EnumerateArray(), a => a.GetProperty("id").GetGuid() == accountId);
    }

    private static Dictionary<string, object> AccountBody(string currency, string contractNumber = null) => new()
    {
        ["registrationBank"] = "ERSTE-BANK",
        ["accountNumber"] = "192000145399",
        ["bankCode"] = "0800",
        ["iban"] = ValidIban,
        ["bic"] = "GIBACZPX",
        ["currency"] = currency,
        ["contractNumber"] = contractNumber,
    };

    private async Task<Guid> CreateAccountAsync()
    {
        var response = await _client.PostAsJsonAsync("accounts", AccountBody("CZK"));
        return (await ReadJsonAsync(response)).GetProperty("accountId").GetGuid();
    }

    private async Task<JsonElement> GetJsonAsync(string path) => await ReadJsonAsync(await _client.GetAsync(path));

    private static async Task<JsonElement> ReadJsonAsync(HttpResponseMessage response)
    {
        var content = await response.Content.ReadAsStringAsync();
        // The failure message carries the status code and the response body, so a failing test
        // shows the server's reason.
        Assert.True(response.IsSuccessStatusCode, $"{(int)response.StatusCode}: {content}");
        return JsonDocument.Parse(content).RootElement;
    }

    private static async Task<JsonElement> ReadErrorAsync(HttpResponseMessage response)
    {
        var content = await response.Content.ReadAsStringAsync();
        Assert.Equal(HttpStatusCode.BadRequest, response.StatusCode);
        // Only the first entry of the errors array is returned; any further errors are not
        // checked.
        return JsonDocument.Parse(content).RootElement.GetProperty("errors")[0];
    }

    private static byte[] CreatePfx(string password, DateTimeOffset notAfter)
    {
        using var key = RSA.Create(2048);
        var request = new CertificateRequest("CN=bank client", key, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
        // The certificate starts two years before notAfter, so even the one expiring yesterday is
        // already inside its validity start, and only its expiry is out of range. The export
        // includes the private key under the given password.
        using var certificate = request.CreateSelfSigned(notAfter.AddYears(-2), notAfter);
        return certificate.Export(X509ContentType.Pfx, password);
    }
}
