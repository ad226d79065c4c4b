/*
 * Mutable input model for a bank statement document, carrying its numbers, dates, payment symbols,
 * partner, account and VAT references, and attached documents. Every value-type property is
 * nullable, so an unset flag, number or date stays null instead of becoming false, zero or a
 * default date.
 */
using Sollaren.S3Api.Data.InputModels.Agenda.AddressBook;
using Sollaren.S3Api.Data.InputModels.Agenda.Base;
using Sollaren.S3Api.Data.InputModels.Agenda.CodeList;
using Sollaren.S3Api.Data.InputModels.Agenda.Invoicing.Parts;
using Sollaren.S3Api.Data.InputModels.Main.CodeList;
using Sollaren.S3Api.Data.Interfaces.InputModels.Base;

using AttachedDocument = Sollaren.S3Api.Data.InputModels.Agenda.CodeList.AttachedDocument;

namespace Sollaren.S3Api.Data.InputModels.Agenda.Accounting.BankStatement;

public class BankStatement : IAttachedDocumentsEntity
{
    public int? Id { get; set; }
    public bool? IsExpense { get; set; }
    public string DocumentNumber { get; set; }
    public string RegistrationNumber { get; set; }
    public string ReceivedDocumentNumber { get; set; }
    public string Description { get; set; }
    public DateOnly? DateOfAccountingEvent { get; set; }
    public DateOnly? DateOfIssue { get; set; }
    public DateOnly? DateOfPayment { get; set; }
    public DateOnly? DateOfTaxing { get; set; }
    public DateOnly? DateOfVatApplication { get; set; }
    /// <summary>
    /// Two separate identifiers, a nullable integer number and a free-form string Id; neither is
    /// derived from the other here.
    /// </summary>
    public int? BankStatementNumber { get; set; }
    public string BankStatementId { get; set; }
    /// <summary>
    /// Payment symbols are strings, so leading zeros are kept exactly as given.
    /// </summary>
    public string VariableSymbol { get; set; }
    public string PairingSymbol { get; set; }
    public string ConstantSymbol { get; set; }
    public string SpecificSymbol { get; set; }
    public Company PartnerAddress { get; set; }
    public BankAccountCashBoxRef BankAccount { get; set; }
    public AccountAssignment AccountAssignment { get; set; }
    public CentreRef Centre { get; set; }
    public VatClassificationRef VatClassification { get; set; }
    public JobOrderRef JobOrder { get; set; }
    public OperationRef Operation { get; set; }
    /// <summary>
    /// Two collections of the same VatRateSummary type; nothing here links them or totals them.
    /// </summary>
    public IEnumerable<VatRateSummary> VatRateSummary { get; set; }
    public IEnumerable<VatRateSummary> VatRateSummaryHc { get; set; }
    public string Note { get; set; }
    public CurrencyRef Currency { get; set; }
    public NumericalSerieRef NumericalSerie { get; set; }
    public string DocumentType { get; set; }
    public StateRef OssCountry { get; set; }
    public bool? IsNotAccounting { get; set; }
    /// <summary>
    /// The element type is the CodeList AttachedDocument fixed by the using alias above, not
    /// another type of that name from the imported namespaces.
    /// </summary>
    public IEnumerable<AttachedDocument> AttachedDocuments { get; set; }
}
