namespace Sollaren.BankAgregator.Api.Definitions;

/// <summary>
/// Bound from ProviderConfigurations:Erste; false selects staging endpoints.
/// </summary>
public record ErsteProviderConfiguration
{
    public bool UseProductionEnvironment { get; init; }

    /// <summary>
    /// When set (e.g. http://127.0.0.1:5200), the bank's endpoints keep their paths but go to this
    /// address instead of the bank's host.
    /// </summary>
    public string BaseAddress { get; init; }

    /// <summary>
    /// When set, the address the bank sends the user back to after consent (this API's /callback).
    /// </summary>
    public string RedirectUri { get; init; }
}
