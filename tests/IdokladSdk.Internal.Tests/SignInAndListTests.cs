/*
 * Tests the SDK's sign-in flows and list queries against the in-process stub service, which all
 * tests of the class share through IdokladServerFixture. Password sign-in runs in steps: build a
 * ResourceOwnerAuthentication, load agendas, choose one, then get a token or hand it to an API
 * client. Sign-in with a refresh token and with client credentials is checked too. Expected counts
 * and document numbers come from the service's seeded data.
 */
using IdokladSdk.Exceptions;
using IdokladSdk.Internal.Authentication;
using IdokladSdk.Internal.Settings;
using IdokladSdk.Response.Extensions;

namespace IdokladSdk.Internal.Tests;

public class SignInAndListTests : IClassFixture<IdokladServerFixture>
{
    private readonly IdokladServerFixture _server;

    public SignInAndListTests(IdokladServerFixture server)
    {
        _server = server;
    }

    /// <summary>
    /// Signs in by password, chooses the given agenda from the ones just loaded, and wraps the
    /// authentication in an ExtendedDokladApi that uses the fixture's HttpClient and configuration.
    /// </summary>
    private async Task<ExtendedDokladApi> SignInAsync(int agendaId)
    {
        var auth = new ResourceOwnerAuthentication(IdokladServerFixture.ClientId, IdokladServerFixture.ClientSecret,
            IdokladServerFixture.UserName, IdokladServerFixture.Password, _server.Configuration);
        await auth.LoadAgendasAsync(_server.HttpClient);
        auth.ChooseAgenda(agendaId);
        return new ExtendedDokladApi(new ExtendedApiContext(new ExtendedApiSettings
        {
            AppName = "Tests", AppVersion = "1", Authentication = auth, DokladConfiguration = _server.Configuration, HttpClient = _server.HttpClient
        }));
    }

    [Fact]
    public async Task PasswordSignIn_ListsAgendas_AndGivesATokenForTheChosenOne()
    {
        var auth = new ResourceOwnerAuthentication(IdokladServerFixture.ClientId, IdokladServerFixture.ClientSecret,
            IdokladServerFixture.UserName, IdokladServerFixture.Password, _server.Configuration);
        await auth.LoadAgendasAsync(_server.HttpClient);

        // The seeded service has agendas 1 and 2, and choosing an id outside the loaded list, such
        // as 99, throws.
        Assert.Equal(new[] { 1, 2 }, auth.GetAgendas().Select(a => a.Id));
        Assert.Throws<ArgumentException>(() => auth.ChooseAgenda(99));

        auth.ChooseAgenda(2);
        var token = await auth.GetTokenAsync(_server.HttpClient);
        Assert.False(string.IsNullOrEmpty(token.AccessToken));
        Assert.False(string.IsNullOrEmpty(token.RefreshToken));
    }

    [Fact]
    public async Task WrongPassword_IsRefusedWithTheServiceErrorText()
    {
        var auth = new ResourceOwnerAuthentication(IdokladServerFixture.ClientId, IdokladServerFixture.ClientSecret,
            IdokladServerFixture.UserName, "wrong-password", _server.Configuration);

        // A refused password shows up as early as agenda loading, and the exception carries the
        // service's own error text.
        var e = await Assert.ThrowsAsync<IdokladAuthenticationException>(() => auth.LoadAgendasAsync(_server.HttpClient));
        Assert.Equal("Invalid user name or password.", e.Message);
    }

    [Fact]
    public async Task RefreshTokenSignIn_ReachesTheApiWithoutThePassword()
    {
        var first = new ResourceOwnerAuthentication(IdokladServerFixture.ClientId, IdokladServerFixture.ClientSecret,
            IdokladServerFixture.UserName, IdokladServerFixture.Password, _server.Configuration);
        await first.LoadAgendasAsync(_server.HttpClient);

        // This instance signs in only with the refresh token from the first sign-in, with no user
        // name or password.
        var auth = new ResourceOwnerAuthentication(IdokladServerFixture.ClientId, IdokladServerFixture.ClientSecret, first.RefreshToken, _server.Configuration);
        await auth.LoadAgendasAsync(_server.HttpClient);
        auth.ChooseAgenda(1);
        var api = new ExtendedDokladApi(new ExtendedApiContext(new ExtendedApiSettings
        {
            AppName = "Tests", AppVersion = "1", Authentication = auth, DokladConfiguration = _server.Configuration, HttpClient = _server.HttpClient
        }));

        // The service seeds three contact address ids, so TotalItems is 3 for a page of 10.
        var page = await api.ContactInternalClient.ContactAddressGuid.List().Page(1).PageSize(10).GetAsync().CheckResult();
        Assert.Equal(3, page.TotalItems);
    }

    [Fact]
    public async Task ClientCredentialsSignIn_ReachesTheRegistrationApi()
    {
        // Client-credentials sign-in needs no agenda choice, and the registration client answers
        // whether a user exists: true for the seeded user, false for another address.
        var api = new PrivateDokladApi(new PrivateApiContext(new PrivateApiSettings
        {
            AppName = "Tests", AppVersion = "1", DokladConfiguration = _server.Configuration, HttpClient = _server.HttpClient,
            Authentication = new PrivateClientCredentialsAuthentication(IdokladServerFixture.ClientId, IdokladServerFixture.ClientSecret)
        }));

        Assert.True(await api.AccountRegistrationClient.UserExistsAsync(new Models.Registration.UserExistsPostModel { Email = IdokladServerFixture.UserName }).CheckResult());
        Assert.False(await api.AccountRegistrationClient.UserExistsAsync(new Models.Registration.UserExistsPostModel { Email = "nobody@example.com" }).CheckResult());
    }

    [Fact]
    public async Task DocumentList_AppliesFilterSortAndPaging()
    {
        var api = await SignInAsync(1);

        // Issued in 2024 and not exported: 3 of the 6 seeded invoices, newest first, two per page.
        var first = await api.IssuedInvoiceClient.List()
            .Filter(f => f.DateOfIssue.IsGreaterThanOrEqual(new DateTime(2024, 1, 1)) && f.Exported.IsEqual(IdokladSdk.Enums.ExportedState.NotExported))
            .Sort(x => x.Id.Desc()).Page(1).PageSize(2)
            .GetAsync(c => c.DocumentNumber).CheckResult();
        var second = await api.IssuedInvoiceClient.List()
            .Filter(f => f.DateOfIssue.IsGreaterThanOrEqual(new DateTime(2024, 1, 1)) && f.Exported.IsEqual(IdokladSdk.Enums.ExportedState.NotExported))
            .Sort(x => x.Id.Desc()).Page(2).PageSize(2)
            .GetAsync(c => c.DocumentNumber).CheckResult();

        // Three matches at two per page give two pages; sorting by id descending puts 20240006 and
        // 20240005 on page 1 and leaves 20240003 for page 2, and the selector makes Items hold
        // only document numbers.
        Assert.Equal(3, first.TotalItems);
        Assert.Equal(2, first.TotalPages);
        Assert.Equal(new[] { "20240006", "20240005" }, first.Items);
        Assert.Equal(new[] { "20240003" }, second.Items);
    }
}
