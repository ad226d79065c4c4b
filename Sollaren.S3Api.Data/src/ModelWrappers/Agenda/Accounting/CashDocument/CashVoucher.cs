/*
 * Presents a cash voucher entity as ICashVoucher: most members read OriginalEntity on every
 * access, while the constructor builds the composite parts once. It folds the entity's flat
 * partner fields into a PartnerAddress with a nested Address. It turns the numbered VAT columns
 * into two filtered sequences of VAT rate summaries, one from the plain totals and one from the
 * Hc-suffixed totals. It then creates the account assignment from the assignment key and the
 * document year. Date and time columns pass through the base class's MapDateOnly and MapTimeOnly,
 * and coded columns through parse extensions.
 */
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Invoicing;
using Sollaren.S3Api.Data.Extensions;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Accounting.CashDocument;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Accounting.CashDocument.Parts;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Base;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Invoicing.Parts;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.PaymentInstruments;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Main.CodeList;
using Sollaren.S3Api.Data.ModelWrappers.Agenda.Accounting.CashDocument.Parts;
using Sollaren.S3Api.Data.ModelWrappers.Agenda.Base;
using Sollaren.S3Api.Data.ModelWrappers.Agenda.Invoicing.Parts;
using Sollaren.S3Api.Data.ModelWrappers.Bases;
using IPartnerAddress = Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Accounting.CashDocument.Parts.IPartnerAddress;

namespace Sollaren.S3Api.Data.ModelWrappers.Agenda.Accounting.CashDocument;

public class CashVoucher : IdentityWrapper<Models.Agenda.Accounting.CashDocument.CashVoucher>, ICashVoucher
{
    #region Properties
    
    public override int Id => OriginalEntity.Id;
    
    /// <summary>
    /// Rok dokladu.
    /// </summary>
    public int Year => OriginalEntity.Year;

    /// <summary>
    /// Conversion is left to the base class's MapGuid and runs on every read.
    /// </summary>
    public Guid Guid => MapGuid(OriginalEntity.Guid);
    
    #endregion
    
    /// <summary>
    /// The parts built here keep the values the entity held at construction, unlike the
    /// expression-bodied properties, which follow later changes to the entity.
    /// </summary>
    private CashVoucher(Models.Agenda.Accounting.CashDocument.CashVoucher originalEntity) : base(originalEntity)
    {
        // The company key and identification numbers go to the partner directly, while name,
        // street, municipality, postal code and country are grouped into an Address first, which
        // PartnerAddress.Create takes as its last argument.
        PartnerAddress = Parts.PartnerAddress.Create(OriginalEntity.Company_Fk, OriginalEntity.IdentificationNumber,
            OriginalEntity.VatIdentificationNumber, OriginalEntity.VatIdentificationNumberSk,
            Base.Address.Create(OriginalEntity.Name, OriginalEntity.Street, OriginalEntity.Municipality, OriginalEntity.PostalCode, OriginalEntity.Country));

        // Slot 0 comes from CreateZero, and slots 1 and 2 never take the early null return. Slots
        // 3 to 6 pass allowNullResult and are dropped when the rate and both totals are zero, so
        // the sequence holds up to seven entries. The ! only silences the nullable warning on the
        // filtered sequence. Example: VatRate_3 = 0 with both totals 0 is removed, but VatRate_3 =
        // 21 with zero totals is kept.
        VatRateSummary = new[]
            {
                CreateZeroVatRateSummary(OriginalEntity.TotalWithoutVat_0),
                CreateVatRateSummary(OriginalEntity.VatRate_1, OriginalEntity.TotalWithoutVat_1, OriginalEntity.TotalVat_1),
                CreateVatRateSummary(OriginalEntity.VatRate_2, OriginalEntity.TotalWithoutVat_2, OriginalEntity.TotalVat_2),
                CreateVatRateSummary(OriginalEntity.VatRate_3, OriginalEntity.TotalWithoutVat_3, OriginalEntity.TotalVat_3, true),
                CreateVatRateSummary(OriginalEntity.VatRate_4, OriginalEntity.TotalWithoutVat_4, OriginalEntity.TotalVat_4, true),
                CreateVatRateSummary(OriginalEntity.VatRate_5, OriginalEntity.TotalWithoutVat_5, OriginalEntity.TotalVat_5, true),
                CreateVatRateSummary(OriginalEntity.VatRate_6, OriginalEntity.TotalWithoutVat_6, OriginalEntity.TotalVat_6, true)
            }.Where(b => b != null)!;

        // Reuses the same VatRate_n columns but takes the Hc-suffixed totals, so the two sequences
        // can differ in length when a slot is all zero in one set of totals and not in the other.
        VatRateSummaryHc = new[]
            {
                CreateZeroVatRateSummary(OriginalEntity.TotalWithoutVatHc_0),
                CreateVatRateSummary(OriginalEntity.VatRate_1, OriginalEntity.TotalWithoutVatHc_1, OriginalEntity.TotalVatHc_1),
                CreateVatRateSummary(OriginalEntity.VatRate_2, OriginalEntity.TotalWithoutVatHc_2, OriginalEntity.TotalVatHc_2),
                CreateVatRateSummary(OriginalEntity.VatRate_3, OriginalEntity.TotalWithoutVatHc_3, OriginalEntity.TotalVatHc_3, true),
                CreateVatRateSummary(OriginalEntity.VatRate_4, OriginalEntity.TotalWithoutVatHc_4, OriginalEntity.TotalVatHc_4, true),
                CreateVatRateSummary(OriginalEntity.VatRate_5, OriginalEntity.TotalWithoutVatHc_5, OriginalEntity.TotalVatHc_5, true),
                CreateVatRateSummary(OriginalEntity.VatRate_6, OriginalEntity.TotalWithoutVatHc_6, OriginalEntity.TotalVatHc_6, true)
            }.Where(b => b != null)!;

        // Year is read through OriginalEntity, so the assignment pairs the voucher's assignment
        // key with the voucher's own year.
        AccountAssignment = Invoicing.Parts.AccountAssignment.Create(OriginalEntity.AccountAssignment_Fk, Year);
    }
    
    /// <summary>
    /// Returns null only when nulls are allowed and the rate, the base total and the VAT total are
    /// all exactly zero; any non-zero value, or allowNullResult false, leads to Create.
    /// </summary>
    private IVatRateSummary? CreateVatRateSummary(decimal vatRate, decimal totalWithoutVat, decimal totalVat, bool allowNullResult = false)
    {
        if (allowNullResult && vatRate == decimal.Zero && totalWithoutVat == decimal.Zero && totalVat == decimal.Zero)
        {
            return null;
        }
        return Base.VatRateSummary.Create(vatRate, totalWithoutVat, totalVat);
    }

    /// <summary>
    /// Serves slot 0, where only TotalWithoutVat_0 is read, so CreateZero receives a base total and
    /// no rate or VAT amount.
    /// </summary>
    private IVatRateSummary CreateZeroVatRateSummary(decimal totalWithoutVat)
    {
        return Base.VatRateSummary.CreateZero(totalWithoutVat);
    }
    
    /// <summary>
    /// Cancel here and StateReverseCharge further down are parsed from their stored raw values by
    /// extension methods on every read.
    /// </summary>
    public Cancel Cancel => OriginalEntity.Cancel.ParseCancel();
    
    public bool IsSimplifiedTaxReceipt => OriginalEntity.IsSimplifiedTaxReceipt;
    public string DocumentNumber => OriginalEntity.DocumentNumber;
    public string RegistrationNumber => OriginalEntity.RegistrationNumber;
    public string ReceivedDocumentNumber => OriginalEntity.ReceivedDocumentNumber;
    /// <summary>
    /// These dates and LastChangeDate go through the base MapDateOnly on each access, and
    /// LastChangeTime goes through MapTimeOnly.
    /// </summary>
    public DateOnly DateOfAccountingEvent => MapDateOnly(OriginalEntity.DateOfAccountingEvent);
    public DateOnly DateOfIssue => MapDateOnly(OriginalEntity.DateOfIssue);
    public DateOnly DateOfPayment => MapDateOnly(OriginalEntity.DateOfPayment);
    public DateOnly DateOfTaxing => MapDateOnly(OriginalEntity.DateOfTaxing);
    public DateOnly DateOfVatApplication => MapDateOnly(OriginalEntity.DateOfVatApplication);
    public bool IsExpense => OriginalEntity.IsExpense;
    public string VariableSymbol => OriginalEntity.VariableSymbol;
    public string PairingSymbol => OriginalEntity.PairingSymbol;
    public string BarCode => OriginalEntity.BarCode;
    public string Description => OriginalEntity.Description;
    public decimal TotalWithVatHc => OriginalEntity.TotalWithVatHc;
    public decimal TotalWithVat => OriginalEntity.TotalWithVat;
    public bool IsDeleted => OriginalEntity.IsDeleted;
    public string Note => OriginalEntity.Note;
    public int NumericalSerieSequence => OriginalEntity.NumericalSerieSequence;
    public DateOnly LastChangeDate => MapDateOnly(OriginalEntity.LastChangeDate);
    public TimeOnly LastChangeTime => MapTimeOnly(OriginalEntity.LastChangeTime);
    public int ExchangeRateAmount => OriginalEntity.ExchangeRateAmount;
    public decimal ExchangeRate => OriginalEntity.ExchangeRate;
    public decimal RoundingOfPayment => OriginalEntity.RoundingOfPayment;
    public bool IsPriceCorrection => OriginalEntity.IsPriceCorrection;
    public string? VatPurpose_FK => OriginalEntity.VatPurpose_Fk;
    public IVatPurpose? VatPurpose { get; }
    public string DocumentType => OriginalEntity.DocumentType;
    public bool IsLock => OriginalEntity.IsLock;
    public bool IsNotAccounting => OriginalEntity.IsNotAccounting;
    public bool IsFiscal => OriginalEntity.IsFiscal;
    public bool IsFiscalSent => OriginalEntity.IsFiscalSent;
    public StateReverseCharge StateReverseCharge => OriginalEntity.StateReverseCharge.ParseStateReverseCharge();
    public bool IsPaymentPayroll => OriginalEntity.IsPaymentPayroll;
    public IPartnerAddress PartnerAddress { get; }
    /// <summary>
    /// Both VAT sequences are deferred Where queries over arrays fixed at construction, so each
    /// enumeration reruns the null filter but yields the same summary objects.
    /// </summary>
    public IEnumerable<IVatRateSummary> VatRateSummary { get; }
    public IEnumerable<IVatRateSummary> VatRateSummaryHc { get; }
    
    public IAccountAssignment AccountAssignment { get; }
    
    #region Fk
    
    public string? CashBox_Fk => OriginalEntity.CashBox_Fk;
    public string? Centre_Fk => OriginalEntity.Centre_Fk;
    public string? VatClassification_Fk => OriginalEntity.VatClassification_Fk;
    public string? JobOrder_Fk => OriginalEntity.JobOrder_Fk;
    public string? Operation_Fk => OriginalEntity.Operation_Fk;
    public string NumericalSerie_Fk => OriginalEntity.NumericalSerie_Fk;
    public string IssuedUser => OriginalEntity.IssuedUser;
    public string? Currency_Fk => OriginalEntity.Currency_Fk;
    public string? OssCountry_Fk => OriginalEntity.OssCountry_Fk;
    #endregion
    
    #region Parents

    public IBankAccountCashBox? CashBox { get; }
    public ICentre? Centre { get; }
    public IVatClassification? VatClassification { get; }
    public IJobOrder? JobOrder { get; }
    public IOperation? Operation { get; }
    public INumericalSerie NumericalSerie { get; }
    public ICurrency Currency { get; }
    public ICountry OssCountry { get; }
    #endregion
    
    #region Child
    
    public IEnumerable<IPayment> Payments { get; }
    public IEnumerable<IAttachedDocument> AttachedDocuments { get; }
    public IEnumerable<IFlagLink> FlagLinks { get; }
    public IEnumerable<IRelatedDocument> RelatedDocuments { get; }
    public IEnumerable<INormalItem> NormalItems { get; }
    
    public IEnumerable<IAccountingItemAcc> AccountingItemsAcc { get; }
    public IEnumerable<IAccountingItemTr> AccountingItemsTr { get; }
    #endregion

    /// <summary>
    /// The only way to construct a voucher; all composite parts are built inside this call.
    /// </summary>
    public static ICashVoucher Create(Models.Agenda.Accounting.CashDocument.CashVoucher originalEntity) => new CashVoucher(originalEntity);
}
