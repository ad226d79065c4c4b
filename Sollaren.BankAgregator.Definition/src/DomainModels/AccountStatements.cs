/*
 * XML root element statement carries one optional account info block and a sequence of statements.
 */
using System.Xml.Serialization;

namespace Sollaren.BankAgregator.Definition.DomainModels;

[XmlRoot(ElementName = "statement")]
public record AccountStatements
{
    [XmlElement("info")]
    public AccountInfo? Info { get; set; }

    [XmlElement("statements")]
    public IEnumerable<Statement>? Statements { get; set; }
}
