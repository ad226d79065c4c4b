using Sollaren.BankAgregator.Definition.Enums;

namespace Sollaren.BankAgregator.Definition.DomainModels.Create;

/// <summary>
/// vytvoření nového účtu
/// </summary>
public record Account(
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
