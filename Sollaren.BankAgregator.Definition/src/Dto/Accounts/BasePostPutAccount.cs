/*
 * Shared request body for creating and updating an account, with camelCase JSON names. The bank is
 * a Banks enum here. Bic and ContractNumber are the only optional strings. PrevQueryTimestamp
 * carries an offset here, while the stored entity keeps a plain DateTime.
 */
using System.Text.Json.Serialization;

namespace Sollaren.BankAgregator.Definition.Dto.Accounts;

public abstract record BasePostPutAccount
{
    [JsonPropertyName("registrationBank")]
    public Enums.Banks RegistrationBank { get; set; }

    [JsonPropertyName("accountNumber")]
    public string AccountNumber { get; set; }

    [JsonPropertyName("bankCode")]
    public string BankCode { get; set; }

    [JsonPropertyName("iban")]
    public string Iban { get; set; }

    [JsonPropertyName("bic")]
    public string? Bic { get; set; }

    [JsonPropertyName("currency")]
    public string Currency { get; set; }

    [JsonPropertyName("contractNumber")]
    public string? ContractNumber { get; set; }

    [JsonPropertyName("prevQueryTimestamp")]
    public DateTimeOffset? PrevQueryTimestamp { get; set; }

    [JsonPropertyName("anotherBankAccount")]
    public bool AnotherBankAccount { get; set; }
}
