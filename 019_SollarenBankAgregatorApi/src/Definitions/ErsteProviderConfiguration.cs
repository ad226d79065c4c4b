namespace Sollaren.BankAgregator.Api.Definitions;

/// <summary>
/// Bound from ProviderConfigurations:Erste; false selects staging endpoints.
/// </summary>
public record ErsteProviderConfiguration
{
    public bool UseProductionEnvironment { get; init; }
}
