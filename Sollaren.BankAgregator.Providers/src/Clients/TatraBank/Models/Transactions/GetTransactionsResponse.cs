/*
 * Maps a transactions reply to the account details, the list of transactions and the _links block,
 * each taken from its own JSON key.
 */
using System.Text.Json.Serialization;
using Sollaren.BankAgregator.Providers.Clients.TatraBank.Models.Links;

namespace Sollaren.BankAgregator.Providers.Clients.TatraBank.Models.Transactions;

public record GetTransactionsResponse
{
    [JsonPropertyName("account")]
    public AccountInfo AccountInfo { get; set; }

    [JsonPropertyName("transactions")]
    public IEnumerable<TransactionDetail> Transactions { get ; set; }

    /// <summary>
    /// The type is written as Links.Links because a bare Links here resolves to the Links
    /// namespace.
    /// </summary>
    [JsonPropertyName("_links")]
    public Links.Links Links { get; set; }
}
