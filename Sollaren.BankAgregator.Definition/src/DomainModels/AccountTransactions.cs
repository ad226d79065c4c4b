/*
 * XML root element transactions carries one optional account info block and a sequence of
 * transactions.
 */
using System.Xml.Serialization;

namespace Sollaren.BankAgregator.Definition.DomainModels;

[XmlRoot(ElementName = "transactions")]
public record AccountTransactions
{
    [XmlElement("info")]
    public AccountInfo? Info { get; set; }

    [XmlElement("transactions")]
    public IEnumerable<Transaction>? Transactions { get; set; }
}
