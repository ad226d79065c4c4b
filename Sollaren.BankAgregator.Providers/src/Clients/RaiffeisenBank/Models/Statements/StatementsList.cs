/*
 * Statement list response: the statements and a boolean last, which reads as false when the JSON
 * omits it.
 */
namespace Sollaren.BankAgregator.Providers.Clients.RaiffeisenBank.Models.Statements
{
    using System.Collections.Generic;
    using System.Text.Json.Serialization;

    public record StatementsList
    {
        [JsonPropertyName("statements")]
        public IEnumerable<Statement> Statements { get; set; }

        [JsonPropertyName("last")]
        public bool Last { get; set; }
    }
}
