namespace Sollaren.BankAgregator.Api.Definitions;

/// <summary>
/// Bound from ProviderConfigurations:Raiffeisenbank; false selects staging endpoints.
/// </summary>
public record RaiffeisenbankProviderConfiguration
{
    public bool UseProductionEnvironment { get; init; }
}
