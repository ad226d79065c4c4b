/*
 * Read-only wrapper over a stored VAT period entity that exposes its date, six VAT rate slots,
 * rate characters, levels, descriptions, payer limit, OSS country code, currency and calculation
 * method. Every property reads from OriginalEntity each time it is accessed rather than copying
 * values at construction. Integer columns are turned into enums by switch-based parsers that
 * accept only the listed enum values. An unknown integer does not fail in Create; it throws
 * MapEnumValueException the first time the matching property is read.
 */
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.Models.Agenda.CodeList;
using Sollaren.S3Api.Data.ModelWrappers.Bases;
using Sollaren.S3Api.Data.ModelWrappers.Bases.Exceptions;

namespace Sollaren.S3Api.Data.ModelWrappers.Agenda.CodeList;

public class VatPeriod : IdentityWrapper<Models.Agenda.CodeList.VatPeriod>, IVatPeriod
{
    #region Properties

    /// <summary>
    /// Identity comes from the wrapped entity's integer Id, overriding the base class's abstract
    /// Id.
    /// </summary>
    public override int Id => OriginalEntity.Id;

    public DateOnly? DateFrom
    {
        // The stored date is converted through the base class helper MapNullableDateOnly, so a
        // missing date can surface as null.
        get => MapNullableDateOnly(OriginalEntity.DateFrom);
    }

    /// <summary>
    /// All six slots share one parser: a stored integer equal to, say, (int)Reduced yields Reduced,
    /// and a value that matches none of the seven members throws when this getter runs.
    /// </summary>
    public VatPeriodVatRateCharacter VatRateCharacter_1 => ParseVatRateCharacter(OriginalEntity.VatRateCharacter_1);
    public VatPeriodVatRateCharacter VatRateCharacter_2 => ParseVatRateCharacter(OriginalEntity.VatRateCharacter_2);
    public VatPeriodVatRateCharacter VatRateCharacter_3 => ParseVatRateCharacter(OriginalEntity.VatRateCharacter_3);
    public VatPeriodVatRateCharacter VatRateCharacter_4 => ParseVatRateCharacter(OriginalEntity.VatRateCharacter_4);
    public VatPeriodVatRateCharacter VatRateCharacter_5 => ParseVatRateCharacter(OriginalEntity.VatRateCharacter_5);
    public VatPeriodVatRateCharacter VatRateCharacter_6 => ParseVatRateCharacter(OriginalEntity.VatRateCharacter_6);

    /// <summary>
    /// Levels and descriptions exist only for slots 3 to 6; slots 1 and 2 carry a rate and a
    /// character but neither of these.
    /// </summary>
    public VatPeriodVatLevel VatLevel_3 => ParseVatLevel(OriginalEntity.VatLevel_3);
    public VatPeriodVatLevel VatLevel_4 => ParseVatLevel(OriginalEntity.VatLevel_4);
    public VatPeriodVatLevel VatLevel_5 => ParseVatLevel(OriginalEntity.VatLevel_5);
    public VatPeriodVatLevel VatLevel_6 => ParseVatLevel(OriginalEntity.VatLevel_6);

    public string VatDescription_3 => OriginalEntity.VatDescription_3;
    public string VatDescription_4 => OriginalEntity.VatDescription_4;
    public string VatDescription_5 => OriginalEntity.VatDescription_5;
    public string VatDescription_6 => OriginalEntity.VatDescription_6;

    /// <summary>
    /// Rates are passed through unchanged as decimals, with no range check.
    /// </summary>
    public decimal VatRate_1 => OriginalEntity.VatRate_1;
    public decimal VatRate_2 => OriginalEntity.VatRate_2;
    public decimal VatRate_3 => OriginalEntity.VatRate_3;
    public decimal VatRate_4 => OriginalEntity.VatRate_4;
    public decimal VatRate_5 => OriginalEntity.VatRate_5;
    public decimal VatRate_6 => OriginalEntity.VatRate_6;

    public decimal VatPayerLimit => OriginalEntity.VatPayerLimit;
    public string OssCountryCode => OriginalEntity.OssCountryCode;
    public string CurrencyCode => OriginalEntity.CurrencyCode;
    /// <summary>
    /// The method has no argument and reads OriginalEntity.VatCalculationMethod directly, unlike
    /// the other two parsers.
    /// </summary>
    public VatPeriodVatCalculationMethod VatCalculationMethod => ParseVatCalculationMethod();

    #endregion

    private VatPeriod(Models.Agenda.CodeList.VatPeriod VatPeriod)
        : base(VatPeriod)
    {
    }

    /// <summary>
    /// Only wraps the entity; no field is parsed here, so a bad enum value stays hidden until its
    /// property is read.
    /// </summary>
    public static IVatPeriod Create(Models.Agenda.CodeList.VatPeriod VatPeriod)
    {
        return new VatPeriod(VatPeriod);
    }

    #region Private Methods

    /// <summary>
    /// Accepts only the seven explicitly listed members, matched by their integer value; any other
    /// value throws MapEnumValueException typed to this enum and carrying the raw integer.
    /// </summary>
    private VatPeriodVatRateCharacter ParseVatRateCharacter(int value)
    {
        return value switch
        {
            (int)VatPeriodVatRateCharacter.Unused => VatPeriodVatRateCharacter.Unused,
            (int)VatPeriodVatRateCharacter.Reduced => VatPeriodVatRateCharacter.Reduced,
            (int)VatPeriodVatRateCharacter.Basic => VatPeriodVatRateCharacter.Basic,
            (int)VatPeriodVatRateCharacter.Level3 => VatPeriodVatRateCharacter.Level3,
            (int)VatPeriodVatRateCharacter.Level4 => VatPeriodVatRateCharacter.Level4,
            (int)VatPeriodVatRateCharacter.Level5 => VatPeriodVatRateCharacter.Level5,
            (int)VatPeriodVatRateCharacter.Level6 => VatPeriodVatRateCharacter.Level6,
            _ => throw new MapEnumValueException<VatPeriodVatRateCharacter>(value)
        };
    }

    /// <summary>
    /// Only the three listed members are accepted; an integer matching none of them throws rather
    /// than falling back to Undefined.
    /// </summary>
    private VatPeriodVatLevel ParseVatLevel(int value)
    {
        return value switch
        {
            (int)VatPeriodVatLevel.Undefined => VatPeriodVatLevel.Undefined,
            (int)VatPeriodVatLevel.Reduced => VatPeriodVatLevel.Reduced,
            (int)VatPeriodVatLevel.Basic => VatPeriodVatLevel.Basic,
            _ => throw new MapEnumValueException<VatPeriodVatLevel>(value)
        };
    }

    /// <summary>
    /// Accepts the three listed methods and throws MapEnumValueException with the raw stored value
    /// for anything else.
    /// </summary>
    private VatPeriodVatCalculationMethod ParseVatCalculationMethod()
    {
        return OriginalEntity.VatCalculationMethod switch
        {
            (int)VatPeriodVatCalculationMethod.Standardly => VatPeriodVatCalculationMethod.Standardly,
            (int)VatPeriodVatCalculationMethod.Mathematically => VatPeriodVatCalculationMethod.Mathematically,
            (int)VatPeriodVatCalculationMethod.Coeficient => VatPeriodVatCalculationMethod.Coeficient,
            _ => throw new MapEnumValueException<VatPeriodVatCalculationMethod>(OriginalEntity.VatCalculationMethod)
        };
    }
    #endregion
}
