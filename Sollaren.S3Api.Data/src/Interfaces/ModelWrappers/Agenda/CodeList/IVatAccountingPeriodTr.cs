using Sollaren.S3Api.Data.Models.Agenda.CodeList;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Bases;

namespace Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;

/// <summary>
/// Představuje doplňkovou typovou strukturu pro zadání daňového předkontačního období.
/// </summary>
public interface IVatAccountingPeriodTr :
    IIdentityWrapper<VatAccountingPeriodTr>,
    IYearReferenceModel
{
    #region Properties
    /// <inheritdoc cref="VatAccountingPeriodTr.VatPeriodId"/>
    int VatPeriodId { get; }

    /// <inheritdoc cref="VatAccountingPeriodTr.AccountMovement_1_Id"/>
    string? AccountMovement_1_Id { get; }

    /// <inheritdoc cref="VatAccountingPeriodTr.AccountMovement_2_Id"/>
    string? AccountMovement_2_Id { get; }

    /// <inheritdoc cref="VatAccountingPeriodTr.AccountMovement_3_Id"/>
    string? AccountMovement_3_Id { get; }

    /// <inheritdoc cref="VatAccountingPeriodTr.AccountMovement_4_Id"/>
    string? AccountMovement_4_Id { get; }

    /// <inheritdoc cref="VatAccountingPeriodTr.AccountMovement_5_Id"/>
    string? AccountMovement_5_Id { get; }

    /// <inheritdoc cref="VatAccountingPeriodTr.AccountMovement_6_Id"/>
    string? AccountMovement_6_Id { get; }
    #endregion
    #region Associations
    /// <inheritdoc cref="VatAccountingPeriodTr.VatPeriod"/>
    IVatPeriod VatPeriod { get; }

    /// <inheritdoc cref="VatAccountingPeriodTr.AccountMovement_1"/>
    IAccountMovement AccountMovement_1 { get; }

    /// <inheritdoc cref="VatAccountingPeriodTr.AccountMovement_2"/>
    IAccountMovement AccountMovement_2 { get; }

    /// <inheritdoc cref="VatAccountingPeriodTr.AccountMovement_3"/>
    IAccountMovement AccountMovement_3 { get; }

    /// <inheritdoc cref="VatAccountingPeriodTr.AccountMovement_4"/>
    IAccountMovement AccountMovement_4 { get; }

    /// <inheritdoc cref="VatAccountingPeriodTr.AccountMovement_5"/>
    IAccountMovement AccountMovement_5 { get; }

    /// <inheritdoc cref="VatAccountingPeriodTr.AccountMovement_6"/>
    IAccountMovement AccountMovement_6 { get; }
    #endregion
}
