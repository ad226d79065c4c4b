/*
 * Immutable positional record of one account's bank identifiers and currency, with a nullable
 * contract number and previous query timestamp.
 */
using Sollaren.BankAgregator.Definition.Enums;

namespace Sollaren.BankAgregator.Definition.DomainModels;

public record Account(
    Guid Id,
    Banks RegistrationBank,
    string AccountNumber,
    string BankCode,
    string Iban,
    string Bic,
    string Currency,
    string? ContractNumber,
    DateTime? PrevQueryTimestamp,
    bool AnotherBankAccount
);
