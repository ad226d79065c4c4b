/*
 * Pairs one header with its transaction details; both must be supplied at creation and are fixed
 * afterward.
 */
using System.Collections.Generic;

namespace Sollaren.BankAgregator.Providers.Clients.SharedModels.ABO
{
    public record AboDocument
    {
        public required AboDocumentHeader Header { get; init; }
        public required IEnumerable<AboTransactionDetail> Transactions { get; init; }
    }
}
