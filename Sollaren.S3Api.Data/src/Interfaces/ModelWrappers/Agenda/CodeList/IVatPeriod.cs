using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.Models.Agenda.CodeList;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Bases;

namespace Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;

/// <summary>
/// Představuje typovou strukturu daňového období.
/// </summary>
public interface IVatPeriod :
    IIdentityWrapper<VatPeriod>
{
    #region Properties
    /// <inheritdoc cref="VatPeriod.DateFrom"/>
    DateOnly? DateFrom { get; }

    /// <inheritdoc cref="VatPeriod.VatRateCharacter_1"/>
    VatPeriodVatRateCharacter VatRateCharacter_1 { get; }

    /// <inheritdoc cref="VatPeriod.VatRateCharacter_2"/>
    VatPeriodVatRateCharacter VatRateCharacter_2 { get; }

    /// <inheritdoc cref="VatPeriod.VatRateCharacter_3"/>
    VatPeriodVatRateCharacter VatRateCharacter_3 { get; }

    /// <inheritdoc cref="VatPeriod.VatRateCharacter_4"/>
    VatPeriodVatRateCharacter VatRateCharacter_4 { get; }

    /// <inheritdoc cref="VatPeriod.VatRateCharacter_5"/>
    VatPeriodVatRateCharacter VatRateCharacter_5 { get; }

    /// <inheritdoc cref="VatPeriod.VatRateCharacter_6"/>
    VatPeriodVatRateCharacter VatRateCharacter_6 { get; }

    /// <inheritdoc cref="VatPeriod.VatLevel_3"/>
    VatPeriodVatLevel VatLevel_3 { get; }

    /// <inheritdoc cref="VatPeriod.VatLevel_4"/>
    VatPeriodVatLevel VatLevel_4 { get; }

    /// <inheritdoc cref="VatPeriod.VatLevel_5"/>
    VatPeriodVatLevel VatLevel_5 { get; }

    /// <inheritdoc cref="VatPeriod.VatLevel_6"/>
    VatPeriodVatLevel VatLevel_6 { get; }

    /// <inheritdoc cref="VatPeriod.VatDescription_3"/>
    string VatDescription_3 { get; }

    /// <inheritdoc cref="VatPeriod.VatDescription_4"/>
    string VatDescription_4 { get; }

    /// <inheritdoc cref="VatPeriod.VatDescription_5"/>
    string VatDescription_5 { get; }

    /// <inheritdoc cref="VatPeriod.VatDescription_6"/>
    string VatDescription_6 { get; }

    /// <inheritdoc cref="VatPeriod.VatRate_1"/>
    decimal VatRate_1 { get; }

    /// <inheritdoc cref="VatPeriod.VatRate_2"/>
    decimal VatRate_2 { get; }

    /// <inheritdoc cref="VatPeriod.VatRate_3"/>
    decimal VatRate_3 { get; }

    /// <inheritdoc cref="VatPeriod.VatRate_4"/>
    decimal VatRate_4 { get; }

    /// <inheritdoc cref="VatPeriod.VatRate_5"/>
    decimal VatRate_5 { get; }

    /// <inheritdoc cref="VatPeriod.VatRate_6"/>
    decimal VatRate_6 { get; }

    /// <inheritdoc cref="VatPeriod.VatPayerLimit"/>
    decimal VatPayerLimit { get; }

    /// <inheritdoc cref="VatPeriod.OssCountryCode"/>
    string OssCountryCode { get; }

    /// <inheritdoc cref="VatPeriod.CurrencyCode"/>
    string CurrencyCode { get; }

    /// <inheritdoc cref="VatPeriod.VatCalculationMethod"/>
    VatPeriodVatCalculationMethod VatCalculationMethod { get; }
    #endregion
}
