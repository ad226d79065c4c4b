/*
 * XmlSerializer classes that build a pain.001 message as an object tree. Document wraps
 * CstmrCdtTrfInitn, which holds one GrpHdr and any number of PmtInf blocks. Each PmtInf block
 * carries the debtor side and its own CdtTrfTxInf transactions. Element names come from the
 * property names, so renaming a property renames the XML element. Every type carries the same
 * namespace constant, which puts all elements in one default namespace.
 */
using System.Xml.Serialization;

// Customer credit transfer initiation (ISO 20022 pain.001.001.03): the elements the payment mappers write.
namespace Sollaren.BankAgregator.Providers.Clients.SharedModels.Pain.V03;

public static class Pain001
{
    /// <summary>
    /// Used by the root attribute and by every XmlType here; changing it changes the namespace
    /// every written document declares.
    /// </summary>
    public const string Namespace = "urn:iso:std:iso:20022:tech:xsd:pain.001.001.03";
}

/// <summary>
/// The root element is named Document and sits in the pain.001 namespace.
/// </summary>
[XmlRoot("Document", Namespace = Pain001.Namespace, IsNullable = false)]
[XmlType(Namespace = Pain001.Namespace)]
public class Document
{
    public CustomerCreditTransferInitiationV03 CstmrCdtTrfInitn { get; set; }
}

[XmlType(Namespace = Pain001.Namespace)]
public class CustomerCreditTransferInitiationV03
{
    public GroupHeader32 GrpHdr { get; set; }

    /// <summary>
    /// XmlElement on an array writes each instruction as a sibling PmtInf element with no wrapping
    /// element; CdtTrfTxInf, AdrLine and Ustrd are written the same way.
    /// </summary>
    [XmlElement("PmtInf")]
    public PaymentInstructionInformation3[] PmtInf { get; set; }
}

[XmlType(Namespace = Pain001.Namespace)]
public class GroupHeader32
{
    public string MsgId { get; set; }

    /// <summary>
    /// Written as a full date-time, unlike ReqdExctnDt, which keeps only the date.
    /// </summary>
    public DateTime CreDtTm { get; set; }

    /// <summary>
    /// Kept as a string, so whoever fills it must format the count as text.
    /// </summary>
    public string NbOfTxs { get; set; }

    /// <summary>
    /// A value type, so it is always written, as 0 when never set.
    /// </summary>
    public decimal CtrlSum { get; set; }

    public PartyIdentification32 InitgPty { get; set; }
}

[XmlType(Namespace = Pain001.Namespace)]
public class PaymentInstructionInformation3
{
    public string PmtInfId { get; set; }

    public string PmtMtd { get; set; }

    public PaymentTypeInformation19 PmtTpInf { get; set; }

    /// <summary>
    /// DataType date drops the time part and writes just year-month-day.
    /// </summary>
    [XmlElement(DataType = "date")]
    public DateTime ReqdExctnDt { get; set; }

    public PartyIdentification32 Dbtr { get; set; }

    public CashAccount16 DbtrAcct { get; set; }

    public BranchAndFinancialInstitutionIdentification4 DbtrAgt { get; set; }

    public string ChrgBr { get; set; }

    [XmlElement("CdtTrfTxInf")]
    public CreditTransferTransactionInformation10[] CdtTrfTxInf { get; set; }
}

[XmlType(Namespace = Pain001.Namespace)]
public class PaymentTypeInformation19
{
    public ServiceLevel8Choice SvcLvl { get; set; }
}

[XmlType(Namespace = Pain001.Namespace)]
public class ServiceLevel8Choice
{
    public string Cd { get; set; }
}

[XmlType(Namespace = Pain001.Namespace)]
public class PartyIdentification32
{
    public string Nm { get; set; }

    public PostalAddress6 PstlAdr { get; set; }
}

[XmlType(Namespace = Pain001.Namespace)]
public class PostalAddress6
{
    public string StrtNm { get; set; }

    public string BldgNb { get; set; }

    public string PstCd { get; set; }

    public string TwnNm { get; set; }

    public string Ctry { get; set; }

    [XmlElement("AdrLine")]
    public string[] AdrLine { get; set; }
}

[XmlType(Namespace = Pain001.Namespace)]
public class CashAccount16
{
    public AccountIdentification4Choice Id { get; set; }

    public string Ccy { get; set; }
}

[XmlType(Namespace = Pain001.Namespace)]
public class AccountIdentification4Choice
{
    public string IBAN { get; set; }
}

[XmlType(Namespace = Pain001.Namespace)]
public class BranchAndFinancialInstitutionIdentification4
{
    public FinancialInstitutionIdentification7 FinInstnId { get; set; }
}

[XmlType(Namespace = Pain001.Namespace)]
public class FinancialInstitutionIdentification7
{
    public string BIC { get; set; }
}

[XmlType(Namespace = Pain001.Namespace)]
public class CreditTransferTransactionInformation10
{
    public PaymentIdentification1 PmtId { get; set; }

    public AmountType3Choice Amt { get; set; }

    public BranchAndFinancialInstitutionIdentification4 CdtrAgt { get; set; }

    public PartyIdentification32 Cdtr { get; set; }

    public CashAccount16 CdtrAcct { get; set; }

    public RemittanceInformation5 RmtInf { get; set; }
}

[XmlType(Namespace = Pain001.Namespace)]
public class PaymentIdentification1
{
    public string InstrId { get; set; }

    public string EndToEndId { get; set; }
}

[XmlType(Namespace = Pain001.Namespace)]
public class AmountType3Choice
{
    public ActiveOrHistoricCurrencyAndAmount InstdAmt { get; set; }
}

[XmlType(Namespace = Pain001.Namespace)]
public class ActiveOrHistoricCurrencyAndAmount
{
    /// <summary>
    /// Serializes as a currency attribute with the amount as element text; for example, Ccy EUR and
    /// Value 12.50 give an InstdAmt element with attribute Ccy="EUR" and text 12.50.
    /// </summary>
    [XmlAttribute]
    public string Ccy { get; set; }

    [XmlText]
    public decimal Value { get; set; }
}

[XmlType(Namespace = Pain001.Namespace)]
public class RemittanceInformation5
{
    [XmlElement("Ustrd")]
    public string[] Ustrd { get; set; }
}
