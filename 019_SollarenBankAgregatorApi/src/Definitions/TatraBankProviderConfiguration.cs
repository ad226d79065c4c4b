namespace Sollaren.BankAgregator.Api.Definitions;

/// <summary>
/// Bound from ProviderConfigurations:TatraBank; false selects staging endpoints.
/// </summary>
public class TatraBankProviderConfiguration
{
    public bool UseProductionEnvironment { get; init; }
}
