/*
 * One payment within a payment order, XML-mapped with camelCase element names like the header.
 * Besides the amount and currency it carries the counterparty account, a separate bank address
 * block and the account holder's address. It also holds constant, variable and specific symbols,
 * messages, charge details and an item number. PaymentType and Amount are the only members that
 * cannot be null; every other field may be absent.
 */
using System.Xml.Serialization;
using Sollaren.BankAgregator.Definition.Enums;

namespace Sollaren.BankAgregator.Definition.DomainModels;

public record PaymentOrderItem
{
    /// <summary>
    /// PaymentType is a non-nullable enum, so an item read without it takes the enum's default
    /// value.
    /// </summary>
    [XmlElement(ElementName = "paymentType")]
    public PaymentType PaymentType { get; set; }

    /// <summary>
    /// Per-item currency, kept apart from the header's Currency.
    /// </summary>
    [XmlElement(ElementName = "currency")]
    public string? Currency { get; set; }

    /// <summary>
    /// Amount is a decimal, which keeps exact fractional money values; when the element is missing
    /// it stays 0.
    /// </summary>
    [XmlElement(ElementName = "amount")]
    public decimal Amount { get; set; }

    [XmlElement(ElementName = "accountId")]
    public string? AccountId { get; set; }

    [XmlElement(ElementName = "bankId")]
    public string? BankId { get; set; }

    [XmlElement(ElementName = "iban")]
    public string? Iban { get; set; }

    [XmlElement(ElementName = "bic")]
    public string? Bic { get; set; }

    [XmlElement(ElementName = "bankName")]
    public string? BankName { get; set; }

    /// <summary>
    /// Fields prefixed Bank form an address block of their own, separate from the unprefixed
    /// Street, City, PostCode and country fields further down.
    /// </summary>
    [XmlElement(ElementName = "bankStreet")]
    public string? BankStreet { get; set; }

    [XmlElement(ElementName = "bankCity")]
    public string? BankCity { get; set; }

    [XmlElement(ElementName = "bankPostCode")]
    public string? BankPostCode { get; set; }

    [XmlElement(ElementName = "bankCountryCode")]
    public string? BankCountryCode { get; set; }

    [XmlElement(ElementName = "bankCountryName")]
    public string? BankCountryName { get; set; }

    [XmlElement(ElementName = "accountName")]
    public string? AccountName { get; set; }

    [XmlElement(ElementName = "street")]
    public string? Street { get; set; }

    [XmlElement(ElementName = "city")]
    public string? City { get; set; }

    [XmlElement(ElementName = "postCode")]
    public string? PostCode { get; set; }

    [XmlElement(ElementName = "countryCode")]
    public string? CountryCode { get; set; }

    [XmlElement(ElementName = "countryName")]
    public string? CountryName { get; set; }

    [XmlElement(ElementName = "constantSymbol")]
    public string? ConstantSymbol { get; set; }

    [XmlElement(ElementName = "variableSymbol")]
    public string? VariableSymbol { get; set; }

    [XmlElement(ElementName = "specificSymbol")]
    public string? SpecificSymbol { get; set; }

    [XmlElement(ElementName = "messageForRecipient")]
    public string? MessageForRecipient { get; set; }

    [XmlElement(ElementName = "userIdentification")]
    public string? UserIdentification { get; set; }

    /// <summary>
    /// DetailsOfCharges is declared nullable, so an item may leave the charge choice unset.
    /// </summary>
    [XmlElement(ElementName = "detailsOfCharges")]
    public Charge? DetailsOfCharges { get; set; }

    [XmlElement(ElementName = "paymentReason")]
    public string? PaymentReason { get; set; }

    [XmlElement(ElementName = "paymentOption")]
    public string? PaymentOption { get; set; }

    /// <summary>
    /// ItemNumber is a string, not a numeric type, so any text is kept as given.
    /// </summary>
    [XmlElement(ElementName = "itemNumber")]
    public string? ItemNumber { get; set; }
}
