/*
 * Holds one ABO transaction record. Amounts, dates, symbols and codes are kept as text rather than
 * parsed values, so any conversion falls to the code that reads them. Every property is required,
 * so an object initializer must set all of them. The additional data and the two message parts are
 * nested record types.
 */
using System.Diagnostics.CodeAnalysis;

namespace Sollaren.BankAgregator.Providers.Clients.SharedModels.ABO;

public record AboTransactionDetail
{
    public required string AccountNumber { get; init; }
    public required string CounterpartyAccountNumber { get; init; }
    public required string TransactionIdentifier { get; init; }
    public required string AmountOfTransactionBooked { get; init; }
    public required string AccountingCode { get; init; }
    public required string VariableSymbol { get; init; }
    public required string CounterpartyBankCode { get; init; }
    public required string ConstantSymbol { get; init; }
    public required string SpecificSymbol { get; init; }
    public required string DateOfExchange { get; init; }
    public required string CounterpartyName { get; init; }
    public required string CurrencyCode { get; init; }
    public required string DateOfPosting { get; init; }
    public required AboAdditionalData AdditionalData { get; init; }
    public required AboMessageForRecipientPart1 MessageForRecipientPart1 { get; init; }
    public required AboMessageForRecipientPart2 MessageForRecipientPart2 { get; init; }
}
