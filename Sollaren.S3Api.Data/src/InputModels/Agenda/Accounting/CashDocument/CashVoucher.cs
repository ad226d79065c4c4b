/*
 * Mutable input model for a cash voucher: header dates, cash box, partner and VAT references, plus
 * three item lists (NormalItems, AccountingItemsAcc and AccountingItemsTr) and attached documents.
 * The item classes in this folder carry their own [Required] fields, while every value-type header
 * property here is nullable so it can stay unset.
 */
using Sollaren.S3Api.Data.InputModels.Agenda.AddressBook;
using Sollaren.S3Api.Data.InputModels.Agenda.Base;
using Sollaren.S3Api.Data.InputModels.Agenda.CodeList;
using Sollaren.S3Api.Data.InputModels.Agenda.Invoicing.Parts;
using Sollaren.S3Api.Data.InputModels.Main.CodeList;
using Sollaren.S3Api.Data.Interfaces.InputModels.Base;

using AttachedDocument = Sollaren.S3Api.Data.InputModels.Agenda.CodeList.AttachedDocument;

namespace Sollaren.S3Api.Data.InputModels.Agenda.Accounting.CashDocument;

public class CashVoucher : IAttachedDocumentsEntity
{
    public int? Id { get; set; }
    public bool? IsSimplifiedTaxReceipt { get; set; }
    public string DocumentNumber { get; set; }
    public string RegistrationNumber { get; set; }
    public string ReceivedDocumentNumber { get; set; }
    public DateOnly? DateOfAccountingEvent { get; set; }
    public DateOnly? DateOfIssue { get; set; }
    public DateOnly? DateOfPayment { get; set; }
    public DateOnly? DateOfTaxing { get; set; }
    public DateOnly? DateOfVatApplication { get; set; }
    /// <summary>
    /// The cash box uses the same BankAccountCashBoxRef type that BankStatement uses for its bank
    /// account.
    /// </summary>
    public BankAccountCashBoxRef CashBox { get; set; }
    public CentreRef Centre { get; set; }
    public bool? IsExpense { get; set; }
    public AccountAssignment AccountAssignment { get; set; }
    public VatClassificationRef VatClassification { get; set; }
    public JobOrderRef JobOrder { get; set; }
    public OperationRef Operation { get; set; }
    public string VariableSymbol { get; set; }
    public string PairingSymbol { get; set; }
    /// <summary>
    /// There are two Company-typed properties, PartnerAddress and Company at the end; nothing here
    /// makes one fill the other.
    /// </summary>
    public Company PartnerAddress { get; set; }
    public string Description { get; set; }
    public IEnumerable<NormalItem> NormalItems { get; set; }
    public IEnumerable<VatRateSummary> VatRateSummary { get; set; }
    public IEnumerable<VatRateSummary> VatRateSummaryHc { get; set; }
    public string Note { get; set; }
    public NumericalSerieRef NumericalSerie { get; set; }
    public CurrencyRef Currency { get; set; }
    public string DocumentType { get; set; }
    public IEnumerable<AccountingItemAcc> AccountingItemsAcc { get; set; }
    public IEnumerable<AccountingItemTr> AccountingItemsTr { get; set; }
    /// <summary>
    /// AttachedDocument resolves to the CodeList type through the using alias above.
    /// </summary>
    public IEnumerable<AttachedDocument> AttachedDocuments { get; set; }
    public StateRef OssCountry { get; set; }
    public bool? IsNotAccounting { get; set; }
    /// <summary>
    /// Nullable, so an unset GUID stays null rather than becoming Guid.Empty.
    /// </summary>
    public Guid? Guid { get; set; }
    public Company Company { get; set; }
}
