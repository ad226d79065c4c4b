/*
 * Supplies constant host and client identifier values through the IConfiguration interface, with
 * no setters or external configuration.
 */
using Sollaren.BankAgregator.Providers.Clients.RaiffeisenBank.Interfaces;

namespace Sollaren.BankAgregator.Providers.Clients.RaiffeisenBank;

public record StagingConfiguration : IConfiguration
{
    public string Host => "https://api.rb.cz/rbcz/premium/mock/";
    public string ClientId => "YOUR_CLIENT_ID";
}
