/*
 * Mutable record that XmlSerializer maps to and from XML, with each lowercase child element name
 * set by its XmlElement attribute; it carries the account's identity, currency, balances, totals
 * and date range.
 */
using System.Xml.Serialization;

namespace Sollaren.BankAgregator.Definition.DomainModels;

public record AccountInfo
{
    [XmlElement(ElementName = "id")]
    public string? Id { get; set; }

    [XmlElement(ElementName = "accountName")]
    public string? AccountName { get; set; }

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

    [XmlElement(ElementName = "currency")]
    public string? Currency { get; set; }

    /// <summary>
    /// These decimals are non-nullable, so when an element is absent during deserialization the
    /// property keeps its default of zero.
    /// </summary>
    [XmlElement(ElementName = "openingBalance")]
    public decimal OpeningBalance { get; set; }

    [XmlElement(ElementName = "closingBalance")]
    public decimal ClosingBalance { get; set; }

    /// <summary>
    /// The XML name is spelled debetTotal, so changing it would stop this property matching XML
    /// that uses that name.
    /// </summary>
    [XmlElement(ElementName = "debetTotal")]
    public decimal DebetTotal { get; set; }

    [XmlElement(ElementName = "creditTotal")]
    public decimal CreditTotal { get; set; }

    [XmlElement(ElementName = "dateStart")]
    public DateTimeOffset DateStart { get; set; }

    [XmlElement(ElementName = "dateEnd")]
    public DateTimeOffset DateEnd { get; set; }

    /// <summary>
    /// YearList and IdList stay plain strings, so any list structure inside them is not parsed
    /// here.
    /// </summary>
    [XmlElement(ElementName = "yearList")]
    public string? YearList { get; set; }

    [XmlElement(ElementName = "idList")]
    public string? IdList { get; set; }
}
