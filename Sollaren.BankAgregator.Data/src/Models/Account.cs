/*
 * Entity stored in the Accounts set of BankDbContext; EF Core takes the Guid Id as its key by
 * naming convention.
 */
namespace Sollaren.BankAgregator.Data.Models;

/// <summary>
/// Účet agendy. RegistrationBank je uložená číselná hodnota výčtu Banks.
/// </summary>
public class Account
{
    public Guid Id { get; set; }

    public int RegistrationBank { get; set; }

    public string AccountNumber { get; set; }

    public string BankCode { get; set; }

    public string Iban { get; set; }

    public string Bic { get; set; }

    public string Currency { get; set; }

    /// <summary>
    /// ContractNumber and PrevQueryTimestamp are the only members declared nullable.
    /// </summary>
    public string? ContractNumber { get; set; }

    public DateTime? PrevQueryTimestamp { get; set; }

    public bool AnotherBankAccount { get; set; }
}
