/*
 * Holds who bears charges; with no property name attribute, the serializer options decide the JSON
 * key.
 */
using Sollaren.BankAgregator.Providers.Clients.Erste.Models.Enums;

namespace Sollaren.BankAgregator.Providers.Clients.Erste.Models.Accounts.Transaction;

public class Charges
{
    public ChargesBearer Bearer { get; set; }
}
