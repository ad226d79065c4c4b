/*
 * Wraps a bank's fixed client configuration so that the endpoints it exposes point at a configured
 * base address. Each record implements that bank's configuration interface, forwards credentials
 * and scopes unchanged and passes each endpoint through At.
 */
using Sollaren.BankAgregator.Providers.Clients.Base.OAuth2.Interfaces;

namespace Sollaren.BankAgregator.Api.Definitions;

/// <summary>
/// A bank's fixed configuration with its hosts replaced by a configured base address (paths and
/// queries kept) and, for OAuth2 banks, its redirect address replaced when one is configured.
/// </summary>
public static class BaseAddressConfigurations
{
    /// <summary>
    /// Keeps only the path and query of uri: base X/ with /v1/accounts?id=1 gives
    /// X/v1/accounts?id=1. The scheme, host, port and any fragment are dropped, and a null or empty
    /// base returns uri unchanged.
    /// </summary>
    public static Uri At(this Uri uri, string baseAddress) =>
        string.IsNullOrEmpty(baseAddress) ? uri : new Uri(baseAddress.TrimEnd('/') + uri.PathAndQuery);

    public static string At(this string uri, string baseAddress) => At(new Uri(uri), baseAddress).ToString();

    public record OAuth2(IOAuth2Configuration Fixed, string BaseAddress, string Redirect) : IOAuth2Configuration
    {
        public Uri AuthUri => Fixed.AuthUri.At(BaseAddress);
        public Uri TokenUri => Fixed.TokenUri.At(BaseAddress);
        public string ClientId => Fixed.ClientId;
        public string ClientSecret => Fixed.ClientSecret;
        /// <summary>
        /// ?? falls back only on null, so an empty Redirect still overrides the fixed one.
        /// </summary>
        public string RedirectUri => Redirect ?? Fixed.RedirectUri;
        public string ResponseType => Fixed.ResponseType;
    }

    public record Erste(Providers.Clients.Erste.Interfaces.IConfiguration Bank, string BaseAddress, string Redirect)
        : OAuth2(Bank, BaseAddress, Redirect), Providers.Clients.Erste.Interfaces.IConfiguration
    {
        public Uri AccountsUri => Bank.AccountsUri.At(BaseAddress);
        public Uri PaymentsUri => Bank.PaymentsUri.At(BaseAddress);
        public string ApiKey => Bank.ApiKey;
    }

    public record TatraBank(Providers.Clients.TatraBank.Interfaces.IConfiguration Bank, string BaseAddress, string Redirect)
        : OAuth2(Bank, BaseAddress, Redirect), Providers.Clients.TatraBank.Interfaces.IConfiguration
    {
        public Uri ApiUri => Bank.ApiUri.At(BaseAddress);
        public string Scope_PremiumAis => Bank.Scope_PremiumAis;
        public string Scope_PremiumPis => Bank.Scope_PremiumPis;
    }

    public record Raiffeisenbank(Providers.Clients.RaiffeisenBank.Interfaces.IConfiguration Fixed, string BaseAddress)
        : Providers.Clients.RaiffeisenBank.Interfaces.IConfiguration
    {
        /// <summary>
        /// Host goes through the string overload, so it must be an absolute address; the result is
        /// rebuilt by Uri.ToString.
        /// </summary>
        public string Host => Fixed.Host.At(BaseAddress);
        public string ClientId => Fixed.ClientId;
    }
}
