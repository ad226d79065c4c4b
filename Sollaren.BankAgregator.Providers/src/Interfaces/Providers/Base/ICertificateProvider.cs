namespace Sollaren.BankAgregator.Providers.Interfaces.Providers.Base;

/// <summary>
/// Providers that authenticate with the client certificate stored for the account.
/// </summary>
public interface ICertificateProvider : IProvider
{
}
