/*
 * Holds a code and a message string, with no behaviour of its own.
 */
using System.Text.Json.Serialization;

namespace Sollaren.BankAgregator.Providers.Clients.RaiffeisenBank;

internal class CzasTransactionsResponseModel
{
    public string code { get; set; }

    public string message { get; set; }
}
