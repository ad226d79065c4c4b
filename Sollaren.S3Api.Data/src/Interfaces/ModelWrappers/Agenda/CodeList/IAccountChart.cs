/*
 * Read-only, year-referenced view of an AccountChart model built on a string identity wrapper
 * base. It gives the account and name, two integer row positions, a type with two subtypes,
 * several boolean flags, an operation type, a change date and time, and three optional language
 * and description pairs.
 */
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Bases;
using Sollaren.S3Api.Data.Models.Agenda.CodeList;

namespace Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;

public interface IAccountChart : IIdentityStringWrapper<AccountChart>, IYearReferenceModel
{
    string Account { get; }
    string Name { get; }
    int RowFullStatement { get; }
    string? TransferAccount { get; }
    string? Note { get; }
    int RowSummaryStatement { get; }
    AccountChartType Type { get; }
    AccountChartAccountType Subtype1 { get; }
    AccountChartAccountSubtype Subtype2 { get; }
    bool IsInternalAccount { get; }
    bool IsTechnicalAccount { get; }
    bool IsAllowanceAccount { get; }
    AccountChartOperationType OperationType { get; }
    bool IsOffBalanceTransfer { get; }
    /// <summary>
    /// Here the change date and time are not nullable, unlike in IAccountAssignmentAcc and
    /// IAccountAssignmentTr.
    /// </summary>
    DateOnly LastChangeDate { get; }
    TimeOnly LastChangeTime { get; }
    string? Language1 { get; }
    string? Language1_Description { get; }
    string? Language2 { get; }
    string? Language2_Description { get; }
    string? Language3 { get; }
    string? Language3_Description { get; }
}
