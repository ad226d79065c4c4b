/*
 * One numbered step of a calculation table: a sequence, an optional limit and a percentage.
 */
namespace Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Pricing;

public interface ICalculationLimit
{
    int Sequence { get; }
    decimal? Limit { get; }
    decimal PercentageCalculation { get; }
}
