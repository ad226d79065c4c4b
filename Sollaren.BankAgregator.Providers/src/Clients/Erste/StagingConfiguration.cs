/*
 * Sandbox counterpart of ProductionConfiguration with the same members and construction; the auth,
 * token, accounts and payments endpoints point at a sandbox host, while client id, secret,
 * redirect and API key are assigned the same way.
 */
using Sollaren.BankAgregator.Providers.Clients.Erste.Interfaces;
using Sollaren.BankAgregator.Providers.Clients.Base.Basic.Interfaces;
using Sollaren.BankAgregator.Providers.Clients.Base.OAuth2.Interfaces;
using Sollaren.BankAgregator.ClientProviders.Clients.Base.OAuth2;
using Sollaren.BankAgregator.Definition;

namespace Sollaren.BankAgregator.Providers.Clients.Erste;

public class StagingConfiguration : OAuth2Configuration, IConfiguration, IOAuth2Configuration, IBankClientConfiguration
{
    public System.Uri AccountsUri { get; }
    
    public System.Uri PaymentsUri { get; }
    
    /// <summary>
    /// ApiKey, like both URIs, is assigned only in the constructor.
    /// </summary>
    public string ApiKey { get; }

    public StagingConfiguration()
    {
        AuthUri = new System.Uri("https://webapi.developers.erstegroup.com/api/csas/sandbox/v1/sandbox-idp/auth");
        TokenUri = new System.Uri("https://webapi.developers.erstegroup.com/api/csas/sandbox/v1/sandbox-idp/token");
        ClientId = "<client-id>";
        ClientSecret = "<client-secret>";
        RedirectUri = "https://redirect.example/api/oauthredirect";
        // Authorization-code flow, as in production, so the redirect receives a code to exchange
        // at TokenUri.
        ResponseType = "code";
        ApiKey = "<api-key>";
        AccountsUri = new Uri("https://webapi.developers.erstegroup.com/api/csas/public/sandbox/v3/accounts");
        PaymentsUri = new Uri("https://webapi.developers.erstegroup.com/api/csas/public/sandbox/v1/payments");
    }
}
