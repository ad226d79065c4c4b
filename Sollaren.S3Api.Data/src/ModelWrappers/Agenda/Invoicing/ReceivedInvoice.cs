/*
 * Wraps a persisted received-invoice model and exposes it through IReceivedInvoice. Most scalar
 * properties are expression-bodied, so each read goes back to OriginalEntity. Coded columns are
 * parsed into enums by extension methods, and date, time and Guid columns are converted by the
 * base Map helpers. The constructor builds the composite parts once: the partner address from flat
 * address columns, two VAT summary lists from the numbered rate and total columns, and the account
 * assignment. Instances are created only through Create.
 */
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Invoicing;
using Sollaren.S3Api.Data.Extensions;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Base;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Invoicing;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Invoicing.Parts;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.PaymentInstruments;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Main.CodeList;
using Sollaren.S3Api.Data.ModelWrappers.Agenda.Base;
using Sollaren.S3Api.Data.ModelWrappers.Agenda.Invoicing.Parts;
using Sollaren.S3Api.Data.ModelWrappers.Bases;
using Sollaren.S3Api.Data.Models.Agenda.Invoicing;
using IPartnerAddress = Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Invoicing.Parts.IPartnerAddress;

namespace Sollaren.S3Api.Data.ModelWrappers.Agenda.Invoicing;

public class ReceivedInvoice : IdentityWrapper<Models.Agenda.Invoicing.ReceivedInvoice>, IReceivedInvoice
{
    /// <summary>
    /// Reads the key from the wrapped entity instead of storing it in the base wrapper.
    /// </summary>
    public override int Id => OriginalEntity.Id;

    public int Year => OriginalEntity.Year;

    public string DocumentNumber => OriginalEntity.DocumentNumber;

    /// <summary>
    /// Converted through the base MapGuid helper on every read, not returned raw.
    /// </summary>
    public Guid Guid => MapGuid(OriginalEntity.Guid);

    /// <summary>
    /// ParseCancel runs again on each access, so callers that read the value repeatedly in a loop
    /// should cache it.
    /// </summary>
    public Cancel Cancel => OriginalEntity.Cancel.ParseCancel();

    public string NumericalSerie_FK => OriginalEntity.NumericalSerie_FK;

    public int NumericalSerieSequence => OriginalEntity.NumericalSerieSequence;

    public string PaymentDocumentNumber => OriginalEntity.PaymentDocumentNumber;

    public string Description => OriginalEntity.Description;

    /// <summary>
    /// All DateOnly properties below run the entity column through MapDateOnly on each read. None
    /// of them is cached.
    /// </summary>
    public DateOnly DateOfIssue => MapDateOnly(OriginalEntity.DateOfIssue);

    public DateOnly DateOfAccountingEvent => MapDateOnly(OriginalEntity.DateOfAccountingEvent);

    public DateOnly DateOfTaxing => MapDateOnly(OriginalEntity.DateOfTaxing);

    public DateOnly DateOfMaturity => MapDateOnly(OriginalEntity.DateOfMaturity);

    public DateOnly DateOfPayment => MapDateOnly(OriginalEntity.DateOfPayment);

    public DateOnly DateOfVatApplication => MapDateOnly(OriginalEntity.DateOfVatApplication);

    public string ConstantSymbol_FK => OriginalEntity.ConstantSymbol_FK;

    public string VatClassification_FK => OriginalEntity.VatClassification_FK;

    public string VariableSymbol => OriginalEntity.VariableSymbol;

    public string SpecificSymbol => OriginalEntity.SpecificSymbol;

    public string ReceivedDocumentNumber => OriginalEntity.ReceivedDocumentNumber;

    public string PairingSymbol => OriginalEntity.PairingSymbol;

    public string JobOrder_FK => OriginalEntity.JobOrder_FK;

    public string PayFrom_FK => OriginalEntity.PayFrom_FK;

    public InvoiceType InvoiceType => OriginalEntity.InvoiceType.ParseInvoiceType();

    public bool IsCreditNote => OriginalEntity.IsCreditNote;

    public DateOnly DateOfCreditNote => MapDateOnly(OriginalEntity.DateOfCreditNote);

    public string PaymentMethod => OriginalEntity.PaymentMethod;

    public string Operation_FK => OriginalEntity.Operation_FK;

    public string BarCode => OriginalEntity.BarCode;

    /// <summary>
    /// The Hc-suffixed amounts are separate entity columns from AmountToPay and
    /// RemainingAmountToPay further down. Both pairs are passed through unchanged, and nothing here
    /// converts one into the other.
    /// </summary>
    public decimal AmountToPayHc => OriginalEntity.AmountToPayHc;

    public decimal RemainingAmountToPayHc => OriginalEntity.RemainingAmountToPayHc;

    public bool IsBilled => OriginalEntity.IsBilled;

    public decimal PercentageDiscount => OriginalEntity.PercentageDiscount;

    public decimal TotalWithVatHc => OriginalEntity.TotalWithVatHc;

    public bool IsPriceCorrection => OriginalEntity.IsPriceCorrection;

    public string DocumentType => OriginalEntity.DocumentType;

    public string IssuedUser => OriginalEntity.IssuedUser;

    public DateOnly LastChangeDate => MapDateOnly(OriginalEntity.LastChangeDate);

    /// <summary>
    /// Date and time are separate columns here. A full last-change timestamp needs LastChangeDate
    /// and LastChangeTime together.
    /// </summary>
    public TimeOnly LastChangeTime => MapTimeOnly(OriginalEntity.LastChangeTime);

    public string Centre_FK => OriginalEntity.Centre_FK;

    public bool IsDeleted => OriginalEntity.IsDeleted;

    public string Currency_FK => OriginalEntity.Currency_FK;

    /// <summary>
    /// ExchangeRateAmount and ExchangeRate are exposed raw. This class does no currency arithmetic
    /// with them.
    /// </summary>
    public int ExchangeRateAmount => OriginalEntity.ExchangeRateAmount;

    public decimal ExchangeRate => OriginalEntity.ExchangeRate;

    public decimal AmountToPay => OriginalEntity.AmountToPay;

    public decimal RemainingAmountToPay => OriginalEntity.RemainingAmountToPay;

    public string VatPurpose_FK => OriginalEntity.VatPurpose_FK;

    public VatMode VatMode => OriginalEntity.VatMode.ParseVatMode();

    public DateOnly DateOfStockMovement => MapDateOnly(OriginalEntity.DateOfStockMovement);

    public bool IsLock => OriginalEntity.IsLock;

    public decimal AmountOfAdvancesHc => OriginalEntity.AmountOfAdvancesHc;

    public decimal AmountOfAdvances => OriginalEntity.AmountOfAdvances;

    public DateOnly DateOfFirstReminder => MapDateOnly(OriginalEntity.DateOfFirstReminder);

    public DateOnly DateOfSecondReminder => MapDateOnly(OriginalEntity.DateOfSecondReminder);

    public DateOnly DateOfLastReminder => MapDateOnly(OriginalEntity.DateOfLastReminder);

    public string Note => OriginalEntity.Note;

    public string TransactionType => OriginalEntity.TransactionType;

    public string DeliveryTerm => OriginalEntity.DeliveryTerm;

    public string TypeOfTransport => OriginalEntity.TypeOfTransport;

    public string DispatchCountry_FK => OriginalEntity.DispatchCountry_FK;

    public string WithoutVatIdentificationNumber => OriginalEntity.WithoutVatIdentificationNumber;

    public decimal DomecticTransport => OriginalEntity.DomecticTransport;

    public decimal ForeignTransport => OriginalEntity.ForeignTransport;

    public DateOnly DateOfIntrastat => MapDateOnly(OriginalEntity.DateOfIntrastat);

    public int IdokladDocumentId => OriginalEntity.IdokladDocumentId;

    public int IdokladAgenda => OriginalEntity.IdokladAgenda;

    public string OriginalDocumentNumber => OriginalEntity.OriginalDocumentNumber;

    public bool IsNotAccounting => OriginalEntity.IsNotAccounting;

    public bool IsSimplifiedTaxReceipt => OriginalEntity.IsSimplifiedTaxReceipt;

    public int MaxReminderCount => OriginalEntity.MaxReminderCount;

    /// <summary>
    /// Parsed on every access, like the other enum-valued properties.
    /// </summary>
    public StateReverseCharge StateReverseCharge => OriginalEntity.StateReverseCharge.ParseStateReverseCharge();

    public DateOnly? DateOfSettleBy { get; }

    public DateOnly? DateOfSettled { get; }

    public DateOnly? DateOfSettleFirst { get; }

    public IPartnerAddress PartnerAddress { get; }

    public IEnumerable<IVatRateSummary> VatRateSummary { get; }

    public IEnumerable<IVatRateSummary> VatRateSummaryHc { get; }

    public IAccountAssignment AccountAssignment { get; }

    public INumericalSerie NumericalSerie { get; }

    public IBankAccountCashBox PayFrom { get; }

    public IVatClassification VatClassification { get; }

    public ICentre Centre { get; }

    public IJobOrder JobOrder { get; }

    public IOperation Operation { get; }

    public ICurrency Currency { get; }

    public IConstantSymbol ConstantSymbol { get; }

    public IVatPurpose VatPurpose { get; }

    public ICountry DispatchCountry { get; }

    public IEnumerable<IAttachedDocument> AttachedDocuments { get; }

    public IEnumerable<IFlagLink> FlagLinks { get; }

    public IEnumerable<IRelatedDocument> RelatedDocuments { get; }

    public IEnumerable<IReceivedInvoiceUserField> UserFields { get; }

    public IEnumerable<IPayment> Payments { get; }

    public IEnumerable<IReceivedInvoiceItem> Items { get; }

    public IEnumerable<IProformaItem> ProformaItems { get; }

    /// <summary>
    /// The properties assigned here are computed once at construction. Unlike the expression-bodied
    /// properties, they do not re-read the entity later.
    /// </summary>
    private ReceivedInvoice(Models.Agenda.Invoicing.ReceivedInvoice originalEntity) : base(originalEntity)
    {
        // The two Address values are positional: the first is built from the _Ob columns and the
        // second from the plain columns. Swapping them would silently swap the addresses in
        // PartnerAddress.
        PartnerAddress = Parts.PartnerAddress.Create(
            originalEntity.Company_FK,
            originalEntity.ContactPerson_FK,
            originalEntity.ContactPersonName,
            originalEntity.IdentificationNumber,
            originalEntity.VatIdentificationNumber,
            originalEntity.VatIdentificationNumberSk,
            Base.Address.Create(originalEntity.Name_Ob, originalEntity.Street_Ob, originalEntity.Municipality_Ob,
                originalEntity.PostalCode_Ob, originalEntity.Country_Ob),
            Base.Address.Create(originalEntity.Name, originalEntity.Street, originalEntity.Municipality,
                originalEntity.PostalCode, originalEntity.Country),
            originalEntity.BankAccount_FK);

        // Seven slots are built eagerly. Slot 0 comes from CreateZeroVatRateSummary. Slots 1 and 2
        // are always kept, even when all their values are zero. Slots 3 to 6 pass allowNullResult
        // and become null when rate, base and VAT are all zero. Only the Where filter is deferred,
        // and it re-runs on every enumeration. Example: with only VatRate_1 filled and the slot 3
        // to 6 columns all zero, the result holds three entries.
        VatRateSummary = new IVatRateSummary[] {
            CreateZeroVatRateSummary(OriginalEntity.TotalWithoutVat_0),
            CreateVatRateSummary(OriginalEntity.VatRate_1, OriginalEntity.TotalWithoutVat_1, OriginalEntity.TotalVat_1),
            CreateVatRateSummary(OriginalEntity.VatRate_2, OriginalEntity.TotalWithoutVat_2, OriginalEntity.TotalVat_2),
            CreateVatRateSummary(OriginalEntity.VatRate_3, OriginalEntity.TotalWithoutVat_3, OriginalEntity.TotalVat_3, true),
            CreateVatRateSummary(OriginalEntity.VatRate_4, OriginalEntity.TotalWithoutVat_4, OriginalEntity.TotalVat_4, true),
            CreateVatRateSummary(OriginalEntity.VatRate_5, OriginalEntity.TotalWithoutVat_5, OriginalEntity.TotalVat_5, true),
            CreateVatRateSummary(OriginalEntity.VatRate_6, OriginalEntity.TotalWithoutVat_6, OriginalEntity.TotalVat_6, true)
        }.Where(b => b is not null);

        // Same layout as VatRateSummary, but it uses the Hc total columns together with the same
        // VatRate_1 to VatRate_6 rates. Each slot therefore pairs with the slot of the same rate
        // in the other list, although dropped slots can make the two lists differ in length.
        VatRateSummaryHc = new IVatRateSummary[] {
            CreateZeroVatRateSummary(OriginalEntity.TotalWithoutVatHc_0),
            CreateVatRateSummary(OriginalEntity.VatRate_1, OriginalEntity.TotalWithoutVatHc_1, OriginalEntity.TotalVatHc_1),
            CreateVatRateSummary(OriginalEntity.VatRate_2, OriginalEntity.TotalWithoutVatHc_2, OriginalEntity.TotalVatHc_2),
            CreateVatRateSummary(OriginalEntity.VatRate_3, OriginalEntity.TotalWithoutVatHc_3, OriginalEntity.TotalVatHc_3, true),
            CreateVatRateSummary(OriginalEntity.VatRate_4, OriginalEntity.TotalWithoutVatHc_4, OriginalEntity.TotalVatHc_4, true),
            CreateVatRateSummary(OriginalEntity.VatRate_5, OriginalEntity.TotalWithoutVatHc_5, OriginalEntity.TotalVatHc_5, true),
            CreateVatRateSummary(OriginalEntity.VatRate_6, OriginalEntity.TotalWithoutVatHc_6, OriginalEntity.TotalVatHc_6, true)
        }.Where(b => b is not null);

        // Uses the Year property, which reads OriginalEntity.Year, so the assignment carries the
        // invoice's own year.
        AccountAssignment = Parts.AccountAssignment.Create(OriginalEntity.AccountAssignment_FK, Year);
    }

    /// <summary>
    /// The only way to build the wrapper, since the constructor is private.
    /// </summary>
    public static IReceivedInvoice Create(Models.Agenda.Invoicing.ReceivedInvoice receivedInvoice)
    {
        return new ReceivedInvoice(receivedInvoice);
    }

    /// <summary>
    /// Returns null only when allowNullResult is true and all three values are exactly zero.
    /// Example: (0, 100, 0, true) is kept because the base is non-zero, and (0, 0, 0, false) is
    /// also kept because nulls are not allowed. Any other combination yields a summary.
    /// </summary>
    private IVatRateSummary? CreateVatRateSummary(decimal vatRate, decimal totalWithoutVat, decimal totalVat, bool allowNullResult = false)
    {
        if (allowNullResult && vatRate == 0 && totalWithoutVat == 0 && totalVat == 0)
        {
            return null;
        }

        return Base.VatRateSummary.Create(vatRate, totalWithoutVat, totalVat);
    }

    /// <summary>
    /// The zero-rate slot takes only a base amount, because CreateZero receives no rate or VAT
    /// value. It never returns null through this path, so slot 0 always survives the filter.
    /// </summary>
    private IVatRateSummary CreateZeroVatRateSummary(decimal totalWithoutVat)
    {
        return Base.VatRateSummary.CreateZero(totalWithoutVat);
    }
}
