/*
 * One entry from a statement list: its Guid, a statement number kept as text, and the names of the
 * formats it is offered in.
 */
namespace Sollaren.BankAgregator.Providers.Clients.RaiffeisenBank.Models.Statements
{
    using System;
    using System.Collections.Generic;
    using System.Text.Json.Serialization;

    public record Statement
    {
        [JsonPropertyName("statementId")]
        public Guid StatementId { get; set; }

        [JsonPropertyName("statementNumber")]
        public string StatementNumber { get; set; }

        [JsonPropertyName("statementFormats")]
        public IEnumerable<string> StatementFormats { get; set; }
    }
}
