/*
 * Adapts a stored bank statement record to the IBankStatement interface. Plain properties read
 * through to the wrapped entity on every access, dates, times and the GUID go through the base
 * class mapping helpers, and the cancel and reverse-charge codes are parsed by extension methods.
 * The partner address, account assignment and both VAT rate breakdowns are instead built once in
 * the private constructor from flattened entity columns, so they hold the values the entity had
 * when it was wrapped. Instances are only made through Create.
 */
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Invoicing;
using Sollaren.S3Api.Data.Extensions;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Accounting.BankStatement;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Accounting.BankStatement.Parts;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Base;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Invoicing.Parts;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.PaymentInstruments;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Main.CodeList;
using Sollaren.S3Api.Data.ModelWrappers.Agenda.Base;
using Sollaren.S3Api.Data.ModelWrappers.Agenda.Invoicing.Parts;
using Sollaren.S3Api.Data.ModelWrappers.Agenda.Accounting.BankStatement.Parts;
using Sollaren.S3Api.Data.ModelWrappers.Bases;
using Sollaren.S3Api.Data.Models.Agenda.Accounting.BankStatement;
using IPartnerAddress = Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Accounting.BankStatement.Parts.IPartnerAddress;

namespace Sollaren.S3Api.Data.ModelWrappers.Agenda.Accounting.BankStatement;

public class BankStatement
    : IdentityWrapper<Models.Agenda.Accounting.BankStatement.BankStatement>, IBankStatement
{
    //IClassMember
    public override int Id => OriginalEntity.Id;

    //IYearReferenceModel
    public int Year => OriginalEntity.Year;

    //Bloky hlavičky dokumentu
    public Cancel Cancel => OriginalEntity.Cancel.ParseCancel();
    public bool IsExpense => OriginalEntity.IsExpense;
    public string DocumentNumber => OriginalEntity.DocumentNumber;
    public string RegistrationNumber => OriginalEntity.RegistrationNumber;
    public string ReceivedDocumentNumber => OriginalEntity.ReceivedDocumentNumber;
    public string Description => OriginalEntity.Description;
    /// <summary>
    /// Each date goes through the base class's MapDateOnly on every read and is not cached.
    /// </summary>
    public DateOnly DateOfAccountingEvent => MapDateOnly(OriginalEntity.DateOfAccountingEvent);
    public DateOnly DateOfIssue => MapDateOnly(OriginalEntity.DateOfIssue);
    public DateOnly DateOfPayment => MapDateOnly(OriginalEntity.DateOfPayment);
    public DateOnly DateOfTaxing => MapDateOnly(OriginalEntity.DateOfTaxing);
    public DateOnly DateOfVatApplication => MapDateOnly(OriginalEntity.DateOfVatApplication);
    public int BankStatementNumber => OriginalEntity.BankStatementNumber;
    public string BankStatementId => OriginalEntity.BankStatementId;
    public string VariableSymbol => OriginalEntity.VariableSymbol;
    public string PairingSymbol => OriginalEntity.PairingSymbol;
    public string ConstantSymbol => OriginalEntity.ConstantSymbol;
    public string SpecificSymbol => OriginalEntity.SpecificSymbol;

    public IPartnerAddress PartnerAddress { get; }
    public IAccountAssignment AccountAssignment { get; }

    //Blok Vazby  
    public IBankAccountCashBox BankAccount { get; }

    public IVatClassification VatClassification { get; }

    public ICentre Centre { get; }
    public IJobOrder JobOrder { get; }
    public IOperation Operation { get; }

    //Blok Odkazy
    public string Note => OriginalEntity.Note;
    public bool IsDeleted => OriginalEntity.IsDeleted;
    public INumericalSerie NumericalSerie { get; }
    public int NumericalSerieSequence => OriginalEntity.NumericalSerieSequence;

    //Blok Administrativní informace
    public DateOnly LastChangeDate => MapDateOnly(OriginalEntity.LastChangeDate);
    /// <summary>
    /// The time of the last change comes from its own entity column and is mapped apart from
    /// LastChangeDate.
    /// </summary>
    public TimeOnly LastChangeTime => MapTimeOnly(OriginalEntity.LastChangeTime);
    public string IssuedUser => OriginalEntity.IssuedUser;

    //Blok Cizí měna
    public ICurrency Currency { get; }
    public int ExchangeRateAmount => OriginalEntity.ExchangeRateAmount;
    public decimal ExchangeRate => OriginalEntity.ExchangeRate;
    /// <summary>
    /// TotalWithVat and TotalWithVatHc are separate stored columns; nothing here derives one from
    /// the other using ExchangeRate.
    /// </summary>
    public decimal TotalWithVat => OriginalEntity.TotalWithVat;
    public decimal TotalWithVatHc => OriginalEntity.TotalWithVatHc;
    public bool IsPriceCorrection => OriginalEntity.IsPriceCorrection;

    //Blok Režim DPH
    public IVatPurpose VatPurpose { get; }

    // Blok Vnitrostátního plnění
    public string DocumentType => OriginalEntity.DocumentType;
    public bool IsLock => OriginalEntity.IsLock;
    /// <summary>
    /// These two values are also passed to BankAccount.Create in the constructor to build the bank
    /// account held by PartnerAddress.
    /// </summary>
    public string AccountNumber => OriginalEntity.AccountNumber;
    public string BankCode => OriginalEntity.BankCode;

    //Blok OSS
    public ICountry OssCountry { get; }

    //Blok Ostatní
    public bool IsNotAccounting => OriginalEntity.IsNotAccounting;
    public bool IsFiscal => OriginalEntity.IsFiscal;
    public bool IsFiscalSent => OriginalEntity.IsFiscalSent;
    /// <summary>
    /// Like Cancel, this is stored as a raw value and converted by an extension method on each
    /// read.
    /// </summary>
    public StateReverseCharge StateReverseCharge => OriginalEntity.StateReverseCharge.ParseStateReverseCharge();
    public bool IsPaymentPayroll => OriginalEntity.IsPaymentPayroll;

    //Blok Identifikace
    public Guid Guid => MapGuid(OriginalEntity.Guid);

    //Blok Cizí klíče
    public string BankAccount_FK => OriginalEntity.BankAccount_Fk;
    public string VatClassification_FK => OriginalEntity.VatClassification_Fk;
    public string Centre_FK => OriginalEntity.Centre_Fk;
    public string JobOrder_FK => OriginalEntity.JobOrder_Fk;
    public string Operation_FK => OriginalEntity.Operation_Fk;
    public string NumericalSerie_FK => OriginalEntity.NumericalSerie_Fk;
    public string Currency_FK => OriginalEntity.Currency_Fk;
    public string VatPurpose_FK => OriginalEntity.VatPurpose_Fk;
    public string OssCountry_FK => OriginalEntity.OssCountry_Fk;
    /// <summary>
    /// This key is also what the constructor passes, together with Year, to build
    /// AccountAssignment.
    /// </summary>
    public string AccountAssignment_FK => OriginalEntity.AccountAssignment_Fk;
    
    public IEnumerable<INormalItem> NormalItems { get; }

    /// <summary>
    /// Breakdown by VAT band in the document's amounts, filled in the constructor; empty upper
    /// bands may be left out, so a position in this sequence need not match the band number.
    /// </summary>
    public IEnumerable<IVatRateSummary> VatRateSummary { get; }
    
    /// <summary>
    /// Counterpart of VatRateSummary, built from the entity's Hc total columns.
    /// </summary>
    public IEnumerable<IVatRateSummary> VatRateSummaryHc { get; }
    
    public IEnumerable<IAccountingItemAcc> AccountingItemsAcc { get; }

    public IEnumerable<IAccountingItemTr> AccountingItemsTr { get; }

    public IEnumerable<IPayment> Payments { get; }

    public IEnumerable<IRelatedDocument> RelatedDocuments { get; }

    public IEnumerable<IFlagLink> FlagLinks { get; }

    public IEnumerable<IAttachedDocument> AttachedDocuments { get; }

    /// <summary>
    /// Builds every composite part up front from the entity that the base constructor stored; the
    /// other properties stay live reads of that entity.
    /// </summary>
    private BankStatement(Models.Agenda.Accounting.BankStatement.BankStatement originalEntity)
        : base(originalEntity)
    {
        // The partner block is stored as flat columns on the entity. Here it is grouped into a
        // PartnerAddress holding the company key, a postal address, a bank account and the three
        // identification numbers, in the argument order PartnerAddress.Create expects.
        PartnerAddress = Parts.PartnerAddress.Create(
            OriginalEntity.Company_Fk,
            ModelWrappers.Agenda.Base.Address.Create(
                OriginalEntity.Name, OriginalEntity.Street, OriginalEntity.Municipality,
                OriginalEntity.PostalCode, OriginalEntity.Country),
            ModelWrappers.Agenda.Accounting.BankStatement.BankAccount.Create(
                OriginalEntity.AccountNumber, OriginalEntity.BankCode),
            OriginalEntity.IdentificationNumber,
            OriginalEntity.VatIdentificationNumber,
            OriginalEntity.VatIdentificationNumberSk);

        // The account assignment is created from its key together with the statement's Year, and
        // Year itself reads the stored entity.
        AccountAssignment = ModelWrappers.Agenda.Invoicing.Parts.AccountAssignment
            .Create(OriginalEntity.AccountAssignment_Fk, Year);

        // Seven slots, one per stored rate band. The zero band and bands 1 and 2 never pass
        // allowNullResult, so only bands 3 to 6 can be dropped. For example, VatRate_3 = 0,
        // TotalWithoutVat_3 = 0 and TotalVat_3 = 0 yield null, which is filtered out, while
        // TotalWithoutVat_3 = 100 with the rest zero keeps the band. Where is deferred, so the
        // filter runs again on each enumeration, but always over the same summary objects created
        // here.
        VatRateSummary = new IVatRateSummary?[]
            {
                CreateZeroVatRateSummary(OriginalEntity.TotalWithoutVat_0),
                CreateVatRateSummary(OriginalEntity.VatRate_1, OriginalEntity.TotalWithoutVat_1, OriginalEntity.TotalVat_1),
                CreateVatRateSummary(OriginalEntity.VatRate_2, OriginalEntity.TotalWithoutVat_2, OriginalEntity.TotalVat_2),
                CreateVatRateSummary(OriginalEntity.VatRate_3, OriginalEntity.TotalWithoutVat_3, OriginalEntity.TotalVat_3, true),
                CreateVatRateSummary(OriginalEntity.VatRate_4, OriginalEntity.TotalWithoutVat_4, OriginalEntity.TotalVat_4, true),
                CreateVatRateSummary(OriginalEntity.VatRate_5, OriginalEntity.TotalWithoutVat_5, OriginalEntity.TotalVat_5, true),
                CreateVatRateSummary(OriginalEntity.VatRate_6, OriginalEntity.TotalWithoutVat_6, OriginalEntity.TotalVat_6, true)
            }
            .Where(b => b is not null)!;

        // Same band layout and filtering as VatRateSummary. It reuses the VatRate_n rates but
        // takes the Hc totals, so the two sequences can differ in length when a band is all zero
        // in one set of totals and not in the other.
        VatRateSummaryHc = new IVatRateSummary?[]
            {
                CreateZeroVatRateSummary(OriginalEntity.TotalWithoutVatHc_0),
                CreateVatRateSummary(OriginalEntity.VatRate_1, OriginalEntity.TotalWithoutVatHc_1, OriginalEntity.TotalVatHc_1),
                CreateVatRateSummary(OriginalEntity.VatRate_2, OriginalEntity.TotalWithoutVatHc_2, OriginalEntity.TotalVatHc_2),
                CreateVatRateSummary(OriginalEntity.VatRate_3, OriginalEntity.TotalWithoutVatHc_3, OriginalEntity.TotalVatHc_3, true),
                CreateVatRateSummary(OriginalEntity.VatRate_4, OriginalEntity.TotalWithoutVatHc_4, OriginalEntity.TotalVatHc_4, true),
                CreateVatRateSummary(OriginalEntity.VatRate_5, OriginalEntity.TotalWithoutVatHc_5, OriginalEntity.TotalVatHc_5, true),
                CreateVatRateSummary(OriginalEntity.VatRate_6, OriginalEntity.TotalWithoutVatHc_6, OriginalEntity.TotalVatHc_6, true)
            }
            .Where(b => b is not null)!;
    }

    /// <summary>
    /// This is the only way to get an instance, since the constructor is private; the result is
    /// typed as the interface.
    /// </summary>
    public static IBankStatement Create(Models.Agenda.Accounting.BankStatement.BankStatement originalEntity)
    {
        return new BankStatement(originalEntity);
    }

    /// <summary>
    /// Returns null only when allowNullResult is set and the rate, base and VAT are all exactly
    /// zero. With the default false, every band goes to VatRateSummary.Create, zeros included.
    /// </summary>
    private static IVatRateSummary? CreateVatRateSummary(decimal vatRate, decimal totalWithoutVat, decimal totalVat,
        bool allowNullResult = false)
    {
        if (allowNullResult && vatRate == 0 && totalWithoutVat == 0 && totalVat == 0)
        {
            return null;
        }
        return ModelWrappers.Agenda.Base.VatRateSummary.Create(vatRate, totalWithoutVat, totalVat);
    }

    /// <summary>
    /// The zero-rate band carries only a base amount: no rate or VAT total is passed, and it never
    /// opts into the null result.
    /// </summary>
    private static IVatRateSummary CreateZeroVatRateSummary(decimal totalWithoutVat)
    {
        return ModelWrappers.Agenda.Base.VatRateSummary.CreateZero(totalWithoutVat);
    }
}
