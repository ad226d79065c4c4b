/*
 * Header of a domain payment order. Each property has an XmlElement name, so XmlSerializer writes
 * it as a camelCase child element. It has the same fifteen fields, names included, as the JSON
 * PostPaymentOrderHeader, so the two map field for field. Every member is nullable, so any of them
 * may be left unset.
 */
using System.Xml.Serialization;

namespace Sollaren.BankAgregator.Definition.DomainModels;

public record PaymentOrderHeader
{
    [XmlElement(ElementName = "paymentNumber")]
    public string? PaymentNumber { get; set; }

    [XmlElement(ElementName = "accountId")]
    public string? AccountId { get; set; }

    [XmlElement(ElementName = "bankId")]
    public string? BankId { get; set; }

    [XmlElement(ElementName = "iban")]
    public string? Iban { get; set; }

    [XmlElement(ElementName = "bic")]
    public string? Bic { get; set; }

    /// <summary>
    /// Date is a DateOnly, so a payment date carries no time or offset, unlike the DateTimeOffset
    /// dates of Transaction.
    /// </summary>
    [XmlElement(ElementName = "date")]
    public DateOnly? Date { get; set; }

    [XmlElement(ElementName = "currency")]
    public string? Currency { get; set; }

    [XmlElement(ElementName = "bankName")]
    public string? BankName { get; set; }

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

    [XmlElement(ElementName = "contactPerson")]
    public string? ContactPerson { get; set; }
}
