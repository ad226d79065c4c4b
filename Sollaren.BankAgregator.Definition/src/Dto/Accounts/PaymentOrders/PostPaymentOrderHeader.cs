/*
 * JSON request form of a payment order header. It has the same fifteen fields, in the same order
 * and with the same camelCase names, as the XML-mapped domain PaymentOrderHeader. Every member is
 * optional.
 */
using System.Text.Json.Serialization;

namespace Sollaren.BankAgregator.Definition.Dto.Accounts.PaymentOrders;

public record PostPaymentOrderHeader
{
    [JsonPropertyName("paymentNumber")]
    public string? PaymentNumber { get; set; }

    [JsonPropertyName("accountId")]
    public string? AccountId { get; set; }

    [JsonPropertyName("bankId")]
    public string? BankId { get; set; }

    [JsonPropertyName("iban")]
    public string? Iban { get; set; }

    [JsonPropertyName("bic")]
    public string? Bic { get; set; }

    /// <summary>
    /// Date is a DateOnly; System.Text.Json reads and writes it as a yyyy-MM-dd string with no time
    /// part.
    /// </summary>
    [JsonPropertyName("date")]
    public DateOnly? Date { get; set; }

    [JsonPropertyName("currency")]
    public string? Currency { get; set; }

    [JsonPropertyName("bankName")]
    public string? BankName { get; set; }

    [JsonPropertyName("accountName")]
    public string? AccountName { get; set; }

    [JsonPropertyName("street")]
    public string? Street { get; set; }

    [JsonPropertyName("city")]
    public string? City { get; set; }

    [JsonPropertyName("postCode")]
    public string? PostCode { get; set; }

    [JsonPropertyName("countryCode")]
    public string? CountryCode { get; set; }

    [JsonPropertyName("countryName")]
    public string? CountryName { get; set; }

    /// <summary>
    /// ContactPerson exists only at header level; the domain PaymentOrderItem has no such field.
    /// </summary>
    [JsonPropertyName("contactPerson")]
    public string? ContactPerson { get; set; }
}
