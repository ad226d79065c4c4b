/*
 * Read-only, year-referenced view of an AccountMovement model, bound to AccountMovementQueryMapper
 * by its attribute, with shortcut, description, type, column, note and a non-null change date and
 * time. IAccountAssignmentTr reaches it through its AccountMovement navigation, and both use the
 * AccountingMovementType enum.
 */
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.Attributes;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Bases;
using Sollaren.S3Api.Data.Models.Agenda.CodeList;
using Sollaren.S3Api.Data.Queryable.Mappers.Agenda.CodeList;

namespace Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;

[WrapperMapper(MapperType = typeof(AccountMovementQueryMapper))]
public interface IAccountMovement : IWrapper<AccountMovement>, IYearReferenceModel
{
    string ShortCut { get; }
    string Description { get; }
    AccountingMovementType Type { get; }
    AccountMovementColumn Column { get; }
    string? Note { get; }
    DateOnly LastChangeDate { get; }
    TimeOnly LastChangeTime { get; }
}
