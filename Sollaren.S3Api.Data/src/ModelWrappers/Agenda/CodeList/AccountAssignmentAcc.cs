/*
 * Wraps an accounting account-assignment model record behind IAccountAssignmentAcc. Scalar fields
 * are read from the wrapped entity on every access. The constructor wraps the related debit
 * account, credit account, VAT accounting and VAT classification entities once, and leaves each
 * null when the entity has none. Type is decoded from a two-letter code on each read. The
 * constructor is private, so instances come only from Create.
 */
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.ModelWrappers.Bases;
using Sollaren.S3Api.Data.ModelWrappers.Bases.Exceptions;
using M = Sollaren.S3Api.Data.Models.Agenda.CodeList;

namespace Sollaren.S3Api.Data.ModelWrappers.Agenda.CodeList;

public class AccountAssignmentAcc : Wrapper<M.AccountAssignmentAcc>, IAccountAssignmentAcc
{
    public int Year => OriginalEntity.Year;
    public string ShortCut => OriginalEntity.ShortCut;
    public string Description => OriginalEntity.Description;
    /// <summary>
    /// Parsing happens on each read, so an unrecognised stored code throws when Type is accessed,
    /// not when the wrapper is built.
    /// </summary>
    public AccountAssignmentAccType Type => ParseType();
    public string Note => OriginalEntity.Note;
    public DateOnly? LastChangeDate => MapNullableDateOnly(OriginalEntity.LastChangeDate);
    /// <summary>
    /// The date is passed along with the time, unlike the non-nullable MapTimeOnly used by
    /// AccountChart, which takes the time alone.
    /// </summary>
    public TimeOnly? LastChangeTime => MapNullableTimeOnly(OriginalEntity.LastChangeDate, OriginalEntity.LastChangeTime);
    /// <summary>
    /// Foreign-key strings and the wrapped navigation properties below are read separately, and
    /// nothing here checks that they agree.
    /// </summary>
    public string? AccountDebits_FK => OriginalEntity.AccountDebits_FK;
    public string? AccountCredits_FK => OriginalEntity.AccountCredits_FK;
    public string? VatAccounting_FK => OriginalEntity.VatAccounting_FK;
    public string? VatClassification_FK => OriginalEntity.VatClassification_FK;
    public IAccountChart? AccountDebits { get; }
    public IAccountChart? AccountCredits { get; }
    public IVatAccountingAcc? VatAccounting { get; }
    public IVatClassification? VatClassification { get; }

    private AccountAssignmentAcc(M.AccountAssignmentAcc accountAssignmentAcc) : base(accountAssignmentAcc)
    {
        // These wrappers are built once and stored, so later changes to the entity's navigation
        // properties are not reflected, while the scalar properties above read live.
        AccountDebits = OriginalEntity.AccountDebits != null ? AccountChart.Create(OriginalEntity.AccountDebits) : null;
        AccountCredits = OriginalEntity.AccountCredits != null ? AccountChart.Create(OriginalEntity.AccountCredits) : null;
        VatAccounting = OriginalEntity.VatAccounting != null ? VatAccountingAcc.Create(OriginalEntity.VatAccounting) : null;
        // The type is qualified with CodeList because the property VatClassification shadows the
        // type name inside this class.
        VatClassification = OriginalEntity.VatClassification != null ? CodeList.VatClassification.Create(OriginalEntity.VatClassification) : null;
    }

    public static IAccountAssignmentAcc Create(M.AccountAssignmentAcc accountAssignmentAcc) => new AccountAssignmentAcc(accountAssignmentAcc);

    /// <summary>
    /// For example, "PF" maps to InvoicesReceived. Matching is exact, so null, lowercase or any
    /// unlisted code falls to the discard arm and throws.
    /// </summary>
    private AccountAssignmentAccType ParseType() => OriginalEntity.Type switch
    {
        "NN" => AccountAssignmentAccType.Undefined,
        "VF" => AccountAssignmentAccType.InvoicesIssued,
        "PF" => AccountAssignmentAccType.InvoicesReceived,
        "PP" => AccountAssignmentAccType.CashVoucherReceived,
        "VP" => AccountAssignmentAccType.CashVoucherIssued,
        "PU" => AccountAssignmentAccType.BankStatementReceived,
        "VU" => AccountAssignmentAccType.BankStatementIssued,
        "ZA" => AccountAssignmentAccType.Liability,
        "PO" => AccountAssignmentAccType.Receivable,
        "ID" => AccountAssignmentAccType.InternalDocument,
        _ => throw new MapEnumValueException<AccountAssignmentAccType>(OriginalEntity.Type)
    };
}
