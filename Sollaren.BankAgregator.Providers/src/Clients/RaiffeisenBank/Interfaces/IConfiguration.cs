/*
 * Client settings for this bank: a host name and a client id, both non-nullable strings.
 */
using Sollaren.BankAgregator.Providers.Clients.Base.Basic.Interfaces;

namespace Sollaren.BankAgregator.Providers.Clients.RaiffeisenBank.Interfaces;

public interface IConfiguration : IBankClientConfiguration
{
    string Host { get; }
    string ClientId { get; }
}
