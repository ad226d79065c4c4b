using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.Attributes;
using Sollaren.S3Api.Data.Models.Agenda.CodeList;
using Sollaren.S3Api.Data.Queryable.Mappers.Agenda.CodeList;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Bases;

namespace Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;

/// <summary>
/// Představuje typovou strukturu účetního POH.
/// </summary>
[WrapperMapper(MapperType = typeof(VatAccountingAccQueryMapper))]
public interface IVatAccountingAcc :
    IIdentityWrapper<VatAccountingAcc>,
    IYearReferenceModel
{
    #region Properties
    /// <inheritdoc cref="VatAccountingAcc.ShortCut"/>
    string ShortCut { get; }

    /// <inheritdoc cref="VatAccountingAcc.Type"/>
    AccountingMovementType Type { get; }

    /// <inheritdoc cref="VatAccountingAcc.Description"/>
    string Description { get; }

    /// <inheritdoc cref="VatAccountingAcc.Note"/>
    string Note { get; }

    /// <inheritdoc cref="VatAccountingAcc.LastChangeDate"/>
    DateOnly? LastChangeDate { get; }

    /// <inheritdoc cref="VatAccountingAcc.LastChangeTime"/>
    TimeOnly? LastChangeTime { get; }

    /// <inheritdoc cref="VatAccountingAcc.AccountDebitsReduced_Id"/>
    string? AccountDebitsReduced_Id { get; }

    /// <inheritdoc cref="VatAccountingAcc.AccountCreditsReduced_Id"/>
    string? AccountCreditsReduced_Id { get; }

    /// <inheritdoc cref="VatAccountingAcc.AccountDebitsBasic_Id"/>
    string? AccountDebitsBasic_Id { get; }

    /// <inheritdoc cref="VatAccountingAcc.AccountCreditsBasic_Id"/>
    string? AccountCreditsBasic_Id { get; }
    #endregion
    #region Associations
    /// <inheritdoc cref="VatAccountingAcc.AccountDebitsReduced"/>
    IAccountChart AccountDebitsReduced { get; }

    /// <inheritdoc cref="VatAccountingAcc.AccountCreditsReduced"/>
    IAccountChart AccountCreditsReduced { get; }

    /// <inheritdoc cref="VatAccountingAcc.AccountDebitsBasic"/>
    IAccountChart AccountDebitsBasic { get; }

    /// <inheritdoc cref="VatAccountingAcc.AccountCreditsBasic"/>
    IAccountChart? AccountCreditsBasic { get; }

    /// <inheritdoc cref="VatAccountingAcc.VatPeriods"/>
    IEnumerable<IVatAccountingPeriodAcc?> VatPeriods { get; }
    #endregion
}
