using Sollaren.S3Api.Data.Models.Agenda.CodeList;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Bases;

namespace Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;

/// <summary>
/// Představuje doplňkovou typovou strukturu pro zadání účetního předkontačního období.
/// </summary>
public interface IVatAccountingPeriodAcc :
    IIdentityWrapper<VatAccountingPeriodAcc>,
    IYearReferenceModel
{
    #region Properties
    /// <inheritdoc cref="VatAccountingPeriodAcc.VatPeriodId"/>
    int VatPeriodId { get; }

    /// <inheritdoc cref="VatAccountingPeriodAcc.AccountDebits_1_Id"/>
    string? AccountDebits_1_Id { get; }

    /// <inheritdoc cref="VatAccountingPeriodAcc.AccountDebits_2_Id"/>
    string? AccountDebits_2_Id { get; }

    /// <inheritdoc cref="VatAccountingPeriodAcc.AccountDebits_3_Id"/>
    string? AccountDebits_3_Id { get; }

    /// <inheritdoc cref="VatAccountingPeriodAcc.AccountDebits_4_Id"/>
    string? AccountDebits_4_Id { get; }

    /// <inheritdoc cref="VatAccountingPeriodAcc.AccountDebits_5_Id"/>
    string? AccountDebits_5_Id { get; }

    /// <inheritdoc cref="VatAccountingPeriodAcc.AccountDebits_6_Id"/>
    string? AccountDebits_6_Id { get; }
    /// <inheritdoc cref="VatAccountingPeriodAcc.AccountCredits_1_Id"/>
    string? AccountCredits_1_Id { get; }
    /// <inheritdoc cref="VatAccountingPeriodAcc.AccountCredits_2_Id"/>
    string? AccountCredits_2_Id { get; }

    /// <inheritdoc cref="VatAccountingPeriodAcc.AccountCredits_3_Id"/>
    string? AccountCredits_3_Id { get; }

    /// <inheritdoc cref="VatAccountingPeriodAcc.AccountCredits_4_Id"/>
    string? AccountCredits_4_Id { get; }

    /// <inheritdoc cref="VatAccountingPeriodAcc.AccountCredits_5_Id"/>
    string? AccountCredits_5_Id { get; }

    /// <inheritdoc cref="VatAccountingPeriodAcc.AccountCredits_6_Id"/>
    string? AccountCredits_6_Id { get; }
    #endregion
    #region Associations
    /// <inheritdoc cref="VatAccountingPeriodAcc.VatPeriod"/>
    IVatPeriod VatPeriod { get; }

    /// <inheritdoc cref="VatAccountingPeriodAcc.AccountDebits_1"/>
    IAccountChart AccountDebits_1 { get; }

    /// <inheritdoc cref="VatAccountingPeriodAcc.AccountDebits_2"/>
    IAccountChart AccountDebits_2 { get; }

    /// <inheritdoc cref="VatAccountingPeriodAcc.AccountDebits_3"/>
    IAccountChart AccountDebits_3 { get; }

    /// <inheritdoc cref="VatAccountingPeriodAcc.AccountDebits_4"/>
    IAccountChart AccountDebits_4 { get; }

    /// <inheritdoc cref="VatAccountingPeriodAcc.AccountDebits_5"/>
    IAccountChart AccountDebits_5 { get; }

    /// <inheritdoc cref="VatAccountingPeriodAcc.AccountDebits_6"/>
    IAccountChart AccountDebits_6 { get; }

    /// <inheritdoc cref="VatAccountingPeriodAcc.AccountCredits_1"/>
    IAccountChart AccountCredits_1 { get; }

    /// <inheritdoc cref="VatAccountingPeriodAcc.AccountCredits_2"/>
    IAccountChart AccountCredits_2 { get; }

    /// <inheritdoc cref="VatAccountingPeriodAcc.AccountCredits_3"/>
    IAccountChart AccountCredits_3 { get; }

    /// <inheritdoc cref="VatAccountingPeriodAcc.AccountCredits_4"/>
    IAccountChart AccountCredits_4 { get; }

    /// <inheritdoc cref="VatAccountingPeriodAcc.AccountCredits_5"/>
    IAccountChart AccountCredits_5 { get; }

    /// <inheritdoc cref="VatAccountingPeriodAcc.AccountCredits_6"/>
    IAccountChart AccountCredits_6 { get; }
    #endregion
}
