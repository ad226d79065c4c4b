/*
 * Price calculation settings held as nullable enum choices, each in a plain and a 2_5 variant,
 * plus a sequence of ICalculationLimit rows. ICalculationSalePrice has the same shape but uses
 * other enum types.
 */
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Pricing;

namespace Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Pricing;

public interface ICalculationPrice
{
    bool IsWithVat { get; }
    RoundingSystem? RoundingSystem { get; }
    RoundingMode? RoundingMode { get; }
    PriceCalculation? PriceCalculation { get; }
    PriceCalculation2_5? PriceCalculation2_5 { get; }
    PriceCalculationMode? PriceCalculationMode { get; }
    PriceCalculationMode2_5? PriceCalculationMode2_5 { get; }
    IEnumerable<ICalculationLimit> CalculationLimits { get; }
}
