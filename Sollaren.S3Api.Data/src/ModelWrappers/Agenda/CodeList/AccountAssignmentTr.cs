/*
 * Wraps a transaction-side account-assignment record with the same pattern as the accounting
 * variant. Scalar fields forward to the entity on every read. Type goes through the shared
 * ParseAccountingMovementType extension, which AccountMovement also uses. The constructor wraps
 * the related movement, VAT accounting and VAT classification entities once, and leaves each null
 * when absent.
 */
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.Extensions;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.ModelWrappers.Bases;
using M = Sollaren.S3Api.Data.Models.Agenda.CodeList;

namespace Sollaren.S3Api.Data.ModelWrappers.Agenda.CodeList;

public class AccountAssignmentTr : Wrapper<M.AccountAssignmentTr>, IAccountAssignmentTr
{
    public int Year => OriginalEntity.Year;
    public string ShortCut => OriginalEntity.ShortCut;
    public string Description => OriginalEntity.Description;
    public AccountingMovementType Type => OriginalEntity.Type.ParseAccountingMovementType();
    public string Note => OriginalEntity.Note;
    public DateOnly? LastChangeDate => MapNullableDateOnly(OriginalEntity.LastChangeDate);
    public TimeOnly? LastChangeTime => MapNullableTimeOnly(OriginalEntity.LastChangeDate, OriginalEntity.LastChangeTime);
    /// <summary>
    /// These keys are named _Id here rather than _FK, are returned as stored, and are not checked
    /// against the wrapped navigation properties.
    /// </summary>
    public string? AccountMovement_Id => OriginalEntity.AccountMovement_Id;
    public string? VatAccountingTr_Id => OriginalEntity.VatAccountingTr_Id;
    public string? VatClassification_Id => OriginalEntity.VatClassification_Id;
    public IAccountMovement? AccountMovement { get; }
    public IVatAccountingTr? VatAccountingTr { get; }
    public IVatClassification? VatClassification { get; }

    /// <summary>
    /// The parameter shares the class name, so the body reads the related entities through
    /// OriginalEntity instead.
    /// </summary>
    private AccountAssignmentTr(M.AccountAssignmentTr AccountAssignmentTr) : base(AccountAssignmentTr)
    {
        // The CodeList qualifier is needed because the properties AccountMovement, VatAccountingTr
        // and VatClassification shadow the type names of the same spelling.
        AccountMovement = OriginalEntity.AccountMovement != null ? CodeList.AccountMovement.Create(OriginalEntity.AccountMovement) : null;
        VatAccountingTr = OriginalEntity.VatAccountingTr != null ? CodeList.VatAccountingTr.Create(OriginalEntity.VatAccountingTr) : null;
        VatClassification = OriginalEntity.VatClassification != null ? CodeList.VatClassification.Create(OriginalEntity.VatClassification) : null;
    }

    public static IAccountAssignmentTr Create(M.AccountAssignmentTr AccountAssignmentTr) => new AccountAssignmentTr(AccountAssignmentTr);
}
