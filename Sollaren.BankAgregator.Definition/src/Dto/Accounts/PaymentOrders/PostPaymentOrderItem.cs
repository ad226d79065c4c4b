/*
 * Holds one payment order item, read from and written to JSON under camelCase names. The amount is
 * a decimal and the payment type is an enum. Every other value is optional text, except the
 * charges details, which are a nullable Charge.
 */
using System.Text.Json.Serialization;
using Sollaren.BankAgregator.Definition.Enums;

namespace Sollaren.BankAgregator.Definition.Dto.Accounts.PaymentOrders;

public record PostPaymentOrderItem
{
    /// <summary>
    /// PaymentType is a non-nullable enum, so JSON without paymentType deserializes to the enum's
    /// default value, not null.
    /// </summary>
    [JsonPropertyName("paymentType")]
    public PaymentType PaymentType { get; set; }

    [JsonPropertyName("currency")]
    public string? Currency { get; set; }

    /// <summary>
    /// Amount is a non-nullable decimal, so a missing amount reads as 0 and cannot be told apart
    /// from an explicit zero.
    /// </summary>
    [JsonPropertyName("amount")]
    public decimal Amount { get; set; }

    /// <summary>
    /// AccountId and BankId are text, so any leading zeros survive serialization unchanged.
    /// </summary>
    [JsonPropertyName("accountId")]
    public string? AccountId { get; set; }

    [JsonPropertyName("bankId")]
    public string? BankId { get; set; }

    [JsonPropertyName("iban")]
    public string? Iban { get; set; }

    [JsonPropertyName("bic")]
    public string? Bic { get; set; }

    /// <summary>
    /// The Bank* fields describe the bank by name and address; the unprefixed address fields
    /// further down belong to the account holder.
    /// </summary>
    [JsonPropertyName("bankName")]
    public string? BankName { get; set; }

    [JsonPropertyName("bankStreet")]
    public string? BankStreet { get; set; }

    [JsonPropertyName("bankCity")]
    public string? BankCity { get; set; }

    [JsonPropertyName("bankPostCode")]
    public string? BankPostCode { get; set; }

    [JsonPropertyName("bankCountryCode")]
    public string? BankCountryCode { get; set; }

    [JsonPropertyName("bankCountryName")]
    public string? BankCountryName { get; set; }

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
    /// The three symbols are strings, so their digits pass through exactly as given.
    /// </summary>
    [JsonPropertyName("constantSymbol")]
    public string? ConstantSymbol { get; set; }

    [JsonPropertyName("variableSymbol")]
    public string? VariableSymbol { get; set; }

    [JsonPropertyName("specificSymbol")]
    public string? SpecificSymbol { get; set; }

    [JsonPropertyName("messageForRecipient")]
    public string? MessageForRecipient { get; set; }

    [JsonPropertyName("userIdentification")]
    public string? UserIdentification { get; set; }

    /// <summary>
    /// DetailsOfCharges is nullable, so it stays null when the JSON omits it.
    /// </summary>
    [JsonPropertyName("detailsOfCharges")]
    public Charge? DetailsOfCharges { get; set; }

    [JsonPropertyName("paymentReason")]
    public string? PaymentReason { get; set; }

    [JsonPropertyName("paymentOption")]
    public string? PaymentOption { get; set; }

    [JsonPropertyName("itemNumber")]
    public string? ItemNumber { get; set; }
}
