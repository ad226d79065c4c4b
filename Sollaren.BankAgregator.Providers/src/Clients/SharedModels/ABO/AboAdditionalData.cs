/*
 * Groups three required strings that are set once at creation; the debit date is kept as raw text
 * and is not parsed.
 */
namespace Sollaren.BankAgregator.Providers.Clients.SharedModels.ABO
{
    public record AboAdditionalData
    {
        public required string TransactionIdentifier { get; init; }
        public required string DateOfDebitFromCounterparty { get; init; }
        public required string CounterpartyName { get; init; }
    }
}
