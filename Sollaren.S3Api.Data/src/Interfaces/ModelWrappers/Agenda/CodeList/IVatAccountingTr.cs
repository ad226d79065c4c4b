using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.Attributes;
using Sollaren.S3Api.Data.Models.Agenda.CodeList;
using Sollaren.S3Api.Data.Queryable.Mappers.Agenda.CodeList;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Bases;

namespace Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;

/// <summary>
/// Představuje typovou strukturu daňového POH.
/// </summary>
[WrapperMapper(MapperType = typeof(VatAccountingTrQueryMapper))]
public interface IVatAccountingTr :
    IIdentityWrapper<VatAccountingTr>,
    IYearReferenceModel
{
    #region Properties
    /// <inheritdoc cref="VatAccountingTr.ShortCut"/>
    string ShortCut { get; }

    /// <inheritdoc cref="VatAccountingTr.Type"/>
    AccountingMovementType Type { get; }

    /// <inheritdoc cref="VatAccountingTr.Description"/>
    string Description { get; }

    /// <inheritdoc cref="VatAccountingTr.Note"/>
    string Note { get; }

    /// <inheritdoc cref="VatAccountingTr.LastChangeDate"/>
    DateOnly? LastChangeDate { get; }

    /// <inheritdoc cref="VatAccountingTr.LastChangeTime"/>
    TimeOnly? LastChangeTime { get; }

    /// <inheritdoc cref="VatAccountingTr.AccountMovementReduced_Id"/>
    string? AccountMovementReduced_Id { get; }

    /// <inheritdoc cref="VatAccountingTr.AccountMovementBasic_Id"/>
    string? AccountMovementBasic_Id { get; }

    #endregion
    #region Associations
    /// <inheritdoc cref="VatAccountingTr.AccountMovementReduced"/>
    IAccountMovement AccountMovementReduced { get; }

    /// <inheritdoc cref="VatAccountingTr.AccountMovementBasic"/>
    IAccountMovement AccountMovementBasic { get; }

    /// <inheritdoc cref="VatAccountingTr.VatPeriods"/>
    IEnumerable<IVatAccountingPeriodTr?> VatPeriods { get; }
    #endregion
}
