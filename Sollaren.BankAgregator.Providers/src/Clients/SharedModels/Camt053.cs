/*
 * Maps an ISO 20022 camt.053.001.02 statement onto classes for XmlSerializer. Every type is
 * declared in the same namespace constant, so elements from any other namespace are not matched.
 * The root Document holds statements. Each statement holds the account, balances, a transaction
 * summary and entries. Each entry holds details with references, parties, agents, remittance and
 * return reason. Elements that no class here models are skipped on reading.
 */
using System.Xml.Serialization;

// Bank-to-customer statement (ISO 20022 camt.053.001.02): the elements the statement mappers read.
namespace Sollaren.BankAgregator.Providers.Clients.SharedModels;

/// <summary>
/// XmlRoot fixes the root element name Document in the camt namespace, so a root with another name
/// or namespace fails to deserialize.
/// </summary>
[XmlRoot("Document", Namespace = Camt053.Namespace, IsNullable = false)]
[XmlType(Namespace = Camt053.Namespace)]
public class Document
{
    public BankToCustomerStatementV02 BkToCstmrStmt { get; set; }
}

/// <summary>
/// Camt053.Namespace is the one constant every XmlType and XmlRoot here refers to, so changing it
/// moves all types together.
/// </summary>
public static class Camt053
{
    public const string Namespace = "urn:iso:std:iso:20022:tech:xsd:camt.053.001.02";
}

[XmlType(Namespace = Camt053.Namespace)]
public class BankToCustomerStatementV02
{
    /// <summary>
    /// XmlElement on an array makes each Stmt a repeated sibling with no wrapper element; Bal,
    /// Ntry, NtryDtls, TxDtls, AdrLine, Ustrd and Strd follow the same pattern.
    /// </summary>
    [XmlElement("Stmt")]
    public AccountStatement2[] Stmt { get; set; }
}

[XmlType(Namespace = Camt053.Namespace)]
public class AccountStatement2
{
    public string Id { get; set; }

    /// <summary>
    /// LglSeqNb pairs with the XmlIgnore'd LglSeqNbSpecified flag under XmlSerializer's Specified
    /// convention. The flag is set true on reading when the element is present, and it decides
    /// whether the element is written.
    /// </summary>
    public decimal LglSeqNb { get; set; }

    [XmlIgnore]
    public bool LglSeqNbSpecified { get; set; }

    /// <summary>
    /// CreDtTm is a non-nullable DateTime, so it reads as DateTime.MinValue when the element is
    /// missing.
    /// </summary>
    public DateTime CreDtTm { get; set; }

    public CashAccount20 Acct { get; set; }

    [XmlElement("Bal")]
    public CashBalance3[] Bal { get; set; }

    public TotalTransactions2 TxsSummry { get; set; }

    [XmlElement("Ntry")]
    public ReportEntry2[] Ntry { get; set; }
}

[XmlType(Namespace = Camt053.Namespace)]
public class CashAccount20
{
    /// <summary>
    /// IBAN and Othr are separate properties; whichever element is absent stays null.
    /// </summary>
    public AccountIdentification4Choice Id { get; set; }

    public string Ccy { get; set; }

    public string Nm { get; set; }

    public BranchAndFinancialInstitutionIdentification4 Svcr { get; set; }
}

[XmlType(Namespace = Camt053.Namespace)]
public class CashAccount16
{
    public AccountIdentification4Choice Id { get; set; }

    public string Ccy { get; set; }

    public string Nm { get; set; }
}

[XmlType(Namespace = Camt053.Namespace)]
public class AccountIdentification4Choice
{
    [XmlElement("IBAN")]
    public string Iban { get; set; }

    [XmlElement("Othr")]
    public GenericAccountIdentification1 Other { get; set; }
}

[XmlType(Namespace = Camt053.Namespace)]
public class GenericAccountIdentification1
{
    public string Id { get; set; }

    /// <summary>
    /// ToString returns Id, so formatting an Othr identification as text yields its identifier
    /// directly.
    /// </summary>
    public override string ToString() => Id;
}

[XmlType(Namespace = Camt053.Namespace)]
public class BranchAndFinancialInstitutionIdentification4
{
    public FinancialInstitutionIdentification7 FinInstnId { get; set; }
}

[XmlType(Namespace = Camt053.Namespace)]
public class FinancialInstitutionIdentification7
{
    public string BIC { get; set; }

    public string Nm { get; set; }

    public GenericFinancialIdentification1 Othr { get; set; }
}

[XmlType(Namespace = Camt053.Namespace)]
public class GenericFinancialIdentification1
{
    public string Id { get; set; }
}

[XmlType(Namespace = Camt053.Namespace)]
public class CashBalance3
{
    public BalanceType12 Tp { get; set; }

    public ActiveOrHistoricCurrencyAndAmount Amt { get; set; }

    /// <summary>
    /// CdtDbtInd is a non-nullable enum, so an absent indicator reads as CRDT, the first member. It
    /// carries the sign that the Amt value does not.
    /// </summary>
    public CreditDebitCode CdtDbtInd { get; set; }

    public DateAndDateTimeChoice Dt { get; set; }
}

[XmlType(Namespace = Camt053.Namespace)]
public class BalanceType12
{
    [XmlElement("CdOrPrtry")]
    public BalanceType5Choice CodeOrProprietary { get; set; }
}

[XmlType(Namespace = Camt053.Namespace)]
public class BalanceType5Choice
{
    /// <summary>
    /// Code is nullable, so a balance typed only by Prtry text leaves it null instead of defaulting
    /// to XPCD.
    /// </summary>
    [XmlElement("Cd")]
    public BalanceType12Code? Code { get; set; }

    [XmlElement("Prtry")]
    public string Proprietary { get; set; }
}

[XmlType(Namespace = Camt053.Namespace)]
public enum BalanceType12Code
{
    /// <summary>
    /// Member names must match the XML codes exactly, because XmlSerializer maps enum values by
    /// name; an unknown code fails deserialization.
    /// </summary>
    XPCD, OPAV, ITAV, CLAV, FWAV, CLBD, ITBD, OPBD, PRCD, INFO,
}

[XmlType(Namespace = Camt053.Namespace)]
public enum CreditDebitCode
{
    CRDT, DBIT,
}

[XmlType(Namespace = Camt053.Namespace)]
public enum EntryStatus2Code
{
    BOOK, PDNG, INFO,
}

[XmlType(Namespace = Camt053.Namespace)]
public class ActiveOrHistoricCurrencyAndAmount
{
    /// <summary>
    /// Ccy comes from the attribute and Value from the element text, so &lt;Amt
    /// Ccy="EUR"&gt;12.50&lt;/Amt&gt; gives Ccy EUR and Value 12.50.
    /// </summary>
    [XmlAttribute]
    public string Ccy { get; set; }

    [XmlText]
    public decimal Value { get; set; }
}

/// <summary>
/// Date (Dt) or date and time (DtTm); Item holds either.
/// </summary>
[XmlType(Namespace = Camt053.Namespace)]
public class DateAndDateTimeChoice
{
    /// <summary>
    /// DataType date makes Dt read and write as a date only, while DtTm keeps the time.
    /// ItemElementName records which element the XML had, and on writing it picks the element name.
    /// </summary>
    [XmlElement("Dt", typeof(DateTime), DataType = "date")]
    [XmlElement("DtTm", typeof(DateTime))]
    [XmlChoiceIdentifier(nameof(ItemElementName))]
    public DateTime Item { get; set; }

    // Both choices hold a DateTime, so the element name is kept beside the value.
    [XmlIgnore]
    public DateAndDateTimeChoiceType ItemElementName { get; set; }
}

/// <summary>
/// IncludeInSchema false keeps this helper enum out of generated schemas; its member names must
/// equal the element names Dt and DtTm.
/// </summary>
[XmlType(Namespace = Camt053.Namespace, IncludeInSchema = false)]
public enum DateAndDateTimeChoiceType
{
    Dt, DtTm,
}

[XmlType(Namespace = Camt053.Namespace)]
public class TotalTransactions2
{
    public NumberAndSumOfTransactions1 TtlCdtNtries { get; set; }

    public NumberAndSumOfTransactions1 TtlDbtNtries { get; set; }
}

[XmlType(Namespace = Camt053.Namespace)]
public class NumberAndSumOfTransactions1
{
    /// <summary>
    /// NbOfNtries is kept as text, while Sum is parsed as a decimal.
    /// </summary>
    public string NbOfNtries { get; set; }

    public decimal Sum { get; set; }
}

[XmlType(Namespace = Camt053.Namespace)]
public class ReportEntry2
{
    public string NtryRef { get; set; }

    public ActiveOrHistoricCurrencyAndAmount Amt { get; set; }

    public CreditDebitCode CdtDbtInd { get; set; }

    /// <summary>
    /// A false RvslInd with RvslIndSpecified also false means the element was absent, not that the
    /// entry is stated as non-reversed.
    /// </summary>
    public bool RvslInd { get; set; }

    [XmlIgnore]
    public bool RvslIndSpecified { get; set; }

    /// <summary>
    /// Sts is a non-nullable enum and reads as BOOK, its first member, when the element is missing.
    /// </summary>
    public EntryStatus2Code Sts { get; set; }

    /// <summary>
    /// BookgDt and ValDt are reference types and stay null when their elements are absent.
    /// </summary>
    public DateAndDateTimeChoice BookgDt { get; set; }

    public DateAndDateTimeChoice ValDt { get; set; }

    public string AcctSvcrRef { get; set; }

    public BankTransactionCodeStructure4 BkTxCd { get; set; }

    [XmlElement("NtryDtls")]
    public EntryDetails1[] NtryDtls { get; set; }

    public string AddtlNtryInf { get; set; }
}

[XmlType(Namespace = Camt053.Namespace)]
public class BankTransactionCodeStructure4
{
    public ProprietaryBankTransactionCodeStructure1 Prtry { get; set; }
}

[XmlType(Namespace = Camt053.Namespace)]
public class ProprietaryBankTransactionCodeStructure1
{
    public string Cd { get; set; }

    public string Issr { get; set; }
}

[XmlType(Namespace = Camt053.Namespace)]
public class EntryDetails1
{
    [XmlElement("TxDtls")]
    public EntryTransaction2[] TxDtls { get; set; }
}

[XmlType(Namespace = Camt053.Namespace)]
public class EntryTransaction2
{
    public TransactionReferences2 Refs { get; set; }

    public BankTransactionCodeStructure4 BkTxCd { get; set; }

    public TransactionParty2 RltdPties { get; set; }

    public TransactionAgents2 RltdAgts { get; set; }

    public RemittanceInformation5 RmtInf { get; set; }

    public ReturnReasonInformation10 RtrInf { get; set; }

    public string AddtlTxInf { get; set; }
}

[XmlType(Namespace = Camt053.Namespace)]
public class TransactionReferences2
{
    public string MsgId { get; set; }

    public string AcctSvcrRef { get; set; }

    public string PmtInfId { get; set; }

    public string InstrId { get; set; }

    public string EndToEndId { get; set; }

    public string MndtId { get; set; }

    public string ChqNb { get; set; }
}

[XmlType(Namespace = Camt053.Namespace)]
public class TransactionParty2
{
    public PartyIdentification32 Dbtr { get; set; }

    public CashAccount16 DbtrAcct { get; set; }

    public PartyIdentification32 Cdtr { get; set; }

    public CashAccount16 CdtrAcct { get; set; }
}

[XmlType(Namespace = Camt053.Namespace)]
public class PartyIdentification32
{
    public string Nm { get; set; }

    public PostalAddress6 PstlAdr { get; set; }
}

[XmlType(Namespace = Camt053.Namespace)]
public class PostalAddress6
{
    public string StrtNm { get; set; }

    public string BldgNb { get; set; }

    public string PstCd { get; set; }

    public string TwnNm { get; set; }

    public string Ctry { get; set; }

    /// <summary>
    /// AdrLine collects the repeated address lines in document order.
    /// </summary>
    [XmlElement("AdrLine")]
    public string[] AdrLine { get; set; }
}

[XmlType(Namespace = Camt053.Namespace)]
public class TransactionAgents2
{
    public BranchAndFinancialInstitutionIdentification4 DbtrAgt { get; set; }

    public BranchAndFinancialInstitutionIdentification4 CdtrAgt { get; set; }
}

[XmlType(Namespace = Camt053.Namespace)]
public class RemittanceInformation5
{
    /// <summary>
    /// Ustrd and Strd are both arrays, so unstructured lines and structured references can appear
    /// together and repeat.
    /// </summary>
    [XmlElement("Ustrd")]
    public string[] Ustrd { get; set; }

    [XmlElement("Strd")]
    public StructuredRemittanceInformation7[] Strd { get; set; }
}

[XmlType(Namespace = Camt053.Namespace)]
public class StructuredRemittanceInformation7
{
    public CreditorReferenceInformation2 CdtrRefInf { get; set; }

    [XmlElement("AddtlRmtInf")]
    public string[] AddtlRmtInf { get; set; }
}

[XmlType(Namespace = Camt053.Namespace)]
public class CreditorReferenceInformation2
{
    public string Ref { get; set; }
}

[XmlType(Namespace = Camt053.Namespace)]
public class ReturnReasonInformation10
{
    public ReturnReason5Choice Rsn { get; set; }
}

/// <summary>
/// Code (Cd) or proprietary text (Prtry); Item holds either.
/// </summary>
[XmlType(Namespace = Camt053.Namespace)]
public class ReturnReason5Choice
{
    /// <summary>
    /// Both choices map to a string, so only ItemElementName tells a code from proprietary text; it
    /// must be set to match before writing.
    /// </summary>
    [XmlElement("Cd")]
    [XmlElement("Prtry")]
    [XmlChoiceIdentifier(nameof(ItemElementName))]
    public string Item { get; set; }

    [XmlIgnore]
    public ReturnReason5ChoiceType ItemElementName { get; set; }
}

[XmlType(Namespace = Camt053.Namespace, IncludeInSchema = false)]
public enum ReturnReason5ChoiceType
{
    /// <summary>
    /// Member names must equal the element names Cd and Prtry, because XmlSerializer matches the
    /// choice identifier by name.
    /// </summary>
    Cd, Prtry,
}
