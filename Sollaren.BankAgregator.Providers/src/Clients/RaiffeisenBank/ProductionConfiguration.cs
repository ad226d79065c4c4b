/*
 * Supplies a fixed API host and client identifier for the bank client's production calls.
 */
namespace Sollaren.BankAgregator.Providers.Clients.RaiffeisenBank;

public record ProductionConfiguration : Interfaces.IConfiguration
{
    public string Host => "https://api.rb.cz/rbcz/premium/api/";

    public string ClientId => "CLIENT_ID_PLACEHOLDER";
}
