/*
 * Live-environment settings for the bank client: OAuth2 endpoints and client credentials set on
 * the inherited OAuth2Configuration, plus an API key and the accounts and payments base URIs.
 * Everything is fixed in the parameterless constructor, and the three own properties are get-only,
 * so they cannot change after construction.
 */
using Sollaren.BankAgregator.Providers.Clients.Erste.Interfaces;
using Sollaren.BankAgregator.Providers.Clients.Base.Basic.Interfaces;
using Sollaren.BankAgregator.Providers.Clients.Base.OAuth2.Interfaces;
using Sollaren.BankAgregator.ClientProviders.Clients.Base.OAuth2;
using Sollaren.BankAgregator.Definition;

namespace Sollaren.BankAgregator.Providers.Clients.Erste;

public class ProductionConfiguration : OAuth2Configuration, IConfiguration, IOAuth2Configuration, IBankClientConfiguration
{
    public System.Uri AccountsUri { get; }
    
    public System.Uri PaymentsUri { get; }
    
    public string ApiKey { get; }

    public ProductionConfiguration()
    {
        AuthUri = new System.Uri("https://bezpecnost.csas.cz/api/psd2/fl/oidc/v1/auth");
        TokenUri = new System.Uri("https://bezpecnost.csas.cz/api/psd2/fl/oidc/v1/token");
        ClientId = "<client-id>";
        ClientSecret = "<client-secret>";
        RedirectUri = "https://redirect.example/api/oauthredirect";
        // Response type code asks the authorization endpoint for an authorization code, which is
        // then exchanged for tokens at TokenUri.
        ResponseType = "code";
        ApiKey = "<api-key>";
        AccountsUri = new Uri("https://www.csas.cz/webapi/api/v3/accounts");
        PaymentsUri = new Uri("https://www.csas.cz/webapi/api/v1/payments");
    }
}
