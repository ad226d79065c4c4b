/*
 * Read-only, year-referenced view of an AccountAssignmentAcc model, bound to
 * AccountAssignmentAccQueryMapper by its attribute. Beside a shortcut, description, type, note and
 * an optional change date and time, it holds four nullable string keys, each set beside a nullable
 * navigation to a related wrapper.
 */
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.Attributes;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Bases;
using Sollaren.S3Api.Data.Models.Agenda.CodeList;
using Sollaren.S3Api.Data.Queryable.Mappers.Agenda.CodeList;

namespace Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;

[WrapperMapper(MapperType = typeof(AccountAssignmentAccQueryMapper))]
public interface IAccountAssignmentAcc : IWrapper<AccountAssignmentAcc>, IYearReferenceModel
{
    string ShortCut { get; }
    string Description { get; }
    AccountAssignmentAccType Type { get; }
    string? Note { get; }
    DateOnly? LastChangeDate { get; }
    TimeOnly? LastChangeTime { get; }
    string? AccountDebits_FK { get; }
    string? AccountCredits_FK { get; }
    string? VatAccounting_FK { get; }
    string? VatClassification_FK { get; }

    /// <summary>
    /// Debits and credits share the IAccountChart type, and either may be null.
    /// </summary>
    IAccountChart? AccountDebits { get; }

    IAccountChart? AccountCredits { get; }

    IVatAccountingAcc? VatAccounting { get; }

    IVatClassification? VatClassification { get; }
}
