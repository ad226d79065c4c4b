/*
 * Wraps a chart-of-accounts record with a string identity taken from the account number. Every
 * property reads through to the entity. The coded fields (type, both subtypes and operation type)
 * are decoded by parsing extensions on each read, so a bad stored code surfaces on access. No
 * related entities are wrapped, so construction only hands the entity to the base.
 * AccountAssignmentAcc uses Create here for its debit and credit accounts.
 */
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.Extensions;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.ModelWrappers.Bases;
using M = Sollaren.S3Api.Data.Models.Agenda.CodeList;

namespace Sollaren.S3Api.Data.ModelWrappers.Agenda.CodeList;

public class AccountChart : IdentityStringWrapper<M.AccountChart>, IAccountChart
{
    /// <summary>
    /// Id is the account number alone, without Year, so records of the same account in different
    /// years yield equal Id values.
    /// </summary>
    public override string Id => OriginalEntity.Account;
    public int Year => OriginalEntity.Year;
    public string Account => OriginalEntity.Account;
    public string Name => OriginalEntity.Name;
    public int RowFullStatement => OriginalEntity.RowFullStatement;
    /// <summary>
    /// The transfer account is a plain string and is not resolved to another AccountChart wrapper.
    /// </summary>
    public string TransferAccount => OriginalEntity.TransferAccount;
    public string Note => OriginalEntity.Note;
    public int RowSummaryStatement => OriginalEntity.RowSummaryStatement;
    public AccountChartType Type => OriginalEntity.Type.ParseAccountChartType();
    public AccountChartAccountType Subtype1 => OriginalEntity.Subtype1.ParseAccountChartAccountType();
    public AccountChartAccountSubtype Subtype2 => OriginalEntity.Subtype2.ParseAccountChartAccountSubtype();
    public bool IsInternalAccount => OriginalEntity.IsInternalAccount;
    public bool IsTechnicalAccount => OriginalEntity.IsTechnicalAccount;
    public bool IsAllowanceAccount => OriginalEntity.IsAllowanceAccount;
    public AccountChartOperationType OperationType => OriginalEntity.OperationType.ParseAccountChartOperationType();
    public bool IsOffBalanceTransfer => OriginalEntity.IsOffBalanceTransfer;
    /// <summary>
    /// Unlike the assignment wrappers, the change date and time are mapped as non-nullable, and the
    /// time is mapped without the date.
    /// </summary>
    public DateOnly LastChangeDate => MapDateOnly(OriginalEntity.LastChangeDate);
    public TimeOnly LastChangeTime => MapTimeOnly(OriginalEntity.LastChangeTime);
    /// <summary>
    /// The three language and description pairs are passed through as stored, with no fallback to
    /// Name.
    /// </summary>
    public string Language1 => OriginalEntity.Language1;
    public string Language1_Description => OriginalEntity.Language1_Description;
    public string Language2 => OriginalEntity.Language2;
    public string Language2_Description => OriginalEntity.Language2_Description;
    public string Language3 => OriginalEntity.Language3;
    public string Language3_Description => OriginalEntity.Language3_Description;

    private AccountChart(M.AccountChart AccountChart) : base(AccountChart)
    {
    }

    public static IAccountChart Create(M.AccountChart AccountChart) => new AccountChart(AccountChart);
}
