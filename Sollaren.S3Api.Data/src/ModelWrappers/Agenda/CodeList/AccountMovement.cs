/*
 * Wraps an account-movement record. All fields read through on each access, and Type and Column
 * are decoded by extension parsers. No related entities are wrapped. AccountAssignmentTr obtains
 * its movement wrapper through Create here.
 */
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.Extensions;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.ModelWrappers.Bases;
using M = Sollaren.S3Api.Data.Models.Agenda.CodeList;

namespace Sollaren.S3Api.Data.ModelWrappers.Agenda.CodeList;

public class AccountMovement : Wrapper<M.AccountMovement>, IAccountMovement
{
    public int Year => OriginalEntity.Year;
    public string ShortCut => OriginalEntity.ShortCut;
    public string Description => OriginalEntity.Description;
    /// <summary>
    /// This uses the same parser as AccountAssignmentTr.Type, so both accept the same set of codes.
    /// </summary>
    public AccountingMovementType Type => OriginalEntity.Type.ParseAccountingMovementType();
    public AccountMovementColumn Column => OriginalEntity.Column.ParseAccountMovementColumn();
    public string Note => OriginalEntity.Note;
    public DateOnly LastChangeDate => MapDateOnly(OriginalEntity.LastChangeDate);
    /// <summary>
    /// The time is mapped on its own, independently of the date.
    /// </summary>
    public TimeOnly LastChangeTime => MapTimeOnly(OriginalEntity.LastChangeTime);

    private AccountMovement(M.AccountMovement AccountMovement) : base(AccountMovement)
    {
    }

    public static IAccountMovement Create(M.AccountMovement AccountMovement) => new AccountMovement(AccountMovement);
}
