/*
 * Immutable record carrying the header of an ABO statement as raw, unparsed strings: account,
 * owner, balances and item sums each with their own sign field, plus listing number and dates.
 * Every member is required, so an initializer must set all of them.
 */
#nullable disable

namespace Sollaren.BankAgregator.Providers.Clients.SharedModels.ABO
{
    public record AboDocumentHeader
    {
        public required string AccountNumber { get; init; }
        public required string AccountOwner { get; init; }
        public required string InitialBalanceDate { get; init; }
        public required string InitialBalance { get; init; }
        public required string InitialBalanceSign { get; init; }
        public required string EndingBalance { get; init; }
        public required string EndingBalanceSign { get; init; }
        public required string SumOfDebitItems { get; init; }
        public required string SumOfDebitItemsSign { get; init; }
        public required string SumOfCreditItems { get; init; }
        public required string SumOfCreditItemsSign { get; init; }
        public required string ListingSerialNumber { get; init; }
        public required string DateOfListing { get; init; }
    }
}
