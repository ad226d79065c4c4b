/*
 * One page of statements read from the "accountStatements" JSON array, plus the paging fields
 * inherited from PagedResults.
 */
using Sollaren.BankAgregator.Providers.Clients.Erste.Models.Base;
using System.Text.Json.Serialization;

namespace Sollaren.BankAgregator.Providers.Clients.Erste.Models.Accounts.Statements;

public class StatementList : PagedResults
{
    [JsonPropertyName("accountStatements")]
    public IEnumerable<Statement> Statements { get; set; }
}
