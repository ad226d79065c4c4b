/*
 * Holds one sale price row: its sequence, an optional limit, the price and an optional calculation
 * percentage, all fixed at construction through one of two factories.
 */
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Stock.Parts;

namespace Sollaren.S3Api.Data.ModelWrappers.Agenda.Stock.Parts;

public class SalePrice : ISalePrice
{
    /// <summary>
    /// Sequence
    /// </summary>
    public int Sequence { get; }

    /// <summary>
    /// Limit
    /// </summary>
    public decimal? Limit { get; }

    /// <summary>
    /// Price
    /// </summary>
    public decimal Price { get; }

    /// <summary>
    /// Percentage Calculation 
    /// Percento vypoctu
    /// </summary>
    public decimal? PercentageCalculation { get; }

    private SalePrice(int sequence, decimal? limit, decimal price, decimal? percentageCalculation)
    {
        Sequence = sequence;
        Limit = limit;
        Price = price;
        PercentageCalculation = percentageCalculation;
    }

    /// <summary>
    /// Gives the same result as Create with a null limit: CreateWithoutLimit(1, 100m, null) and
    /// Create(1, null, 100m, null) have equal property values; neither factory checks the sequence,
    /// price or percentage.
    /// </summary>
    public static ISalePrice CreateWithoutLimit(int sequence, decimal price, decimal? percentageCalculation)
    {
        return new SalePrice(sequence, null, price, percentageCalculation);
    }

    public static ISalePrice Create(int sequence, decimal? limit, decimal price, decimal? percentageCalculation)
    {
        return new SalePrice(sequence, limit, price, percentageCalculation);
    }
}
