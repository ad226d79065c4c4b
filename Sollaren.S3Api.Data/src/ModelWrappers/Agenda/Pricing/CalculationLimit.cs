/*
 * Holds one immutable step of a price calculation: a sequence, an optional limit and the
 * percentage to apply. Which of the two factories the caller uses decides whether a limit is
 * present.
 */
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Pricing;

namespace Sollaren.S3Api.Data.ModelWrappers.Agenda.Pricing;

public class CalculationLimit : ICalculationLimit
{
    #region Field Getters

    public int Sequence { get; }

    public decimal? Limit { get; }

    public decimal PercentageCalculation { get; }

    #endregion

    #region Constructors

    private CalculationLimit(int sequence, decimal? limit, decimal percentageCalculation)
    {
        Sequence = sequence;
        Limit = limit;
        PercentageCalculation = percentageCalculation;
    }

    #endregion

    #region Factory Methods

    /// <summary>
    /// Leaves Limit null; for example CreateWithoutLimit(3, 10m) gives Sequence 3, no limit and
    /// PercentageCalculation 10.
    /// </summary>
    public static ICalculationLimit CreateWithoutLimit(int sequence, decimal percentageCalculation)
    {
        return new CalculationLimit(sequence, null, percentageCalculation);
    }

    /// <summary>
    /// Always sets a non-null Limit, so only CreateWithoutLimit yields null; no value is
    /// range-checked.
    /// </summary>
    public static ICalculationLimit Create(int sequence, decimal limit, decimal percentageCalculation)
    {
        return new CalculationLimit(sequence, limit, percentageCalculation);
    }

    #endregion
}
