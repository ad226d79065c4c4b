/*
 * Holds the OAuth2 endpoints, client credentials, redirect target, response type, API base address
 * and two scope names for the bank's sandbox. ProductionConfiguration derives from it and replaces
 * only the three URIs.
 */
using Sollaren.BankAgregator.ClientProviders.Clients.Base.OAuth2;
using Sollaren.BankAgregator.Providers.Clients.TatraBank.Interfaces;

namespace Sollaren.BankAgregator.Providers.Clients.TatraBank;

public class StagingConfiguration : OAuth2Configuration, IConfiguration
{
    /// <summary>
    /// Protected setter so the derived live configuration can replace the sandbox base address.
    /// </summary>
    public Uri ApiUri { get; protected set; }

    /// <summary>
    /// Get-only, so the value set in this constructor is also what the derived configuration
    /// carries.
    /// </summary>
    public string Scope_PremiumAis { get; }

    public string Scope_PremiumPis { get; }


    public StagingConfiguration()
    {
        AuthUri = new Uri("https://api.tatrabanka.sk/premium/sandbox/auth/oauth/v2/authorize");
        TokenUri = new Uri("https://api.tatrabanka.sk/premium/sandbox/auth/oauth/v2/token");
        ClientId = "<client-id>";
        ClientSecret = "<client-secret>";
        RedirectUri = "https://oauth-redirect.example/api/oauthredirect";
        ResponseType = "code";

        ApiUri = new Uri("https://api.tatrabanka.sk/premium/sandbox");
        Scope_PremiumAis = "PREMIUM_AIS";
        Scope_PremiumPis = "PREMIUM_PIS";
    }
}
