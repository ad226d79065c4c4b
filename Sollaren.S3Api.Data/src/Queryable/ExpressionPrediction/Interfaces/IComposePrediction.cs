namespace Sollaren.S3Api.Data.Queryable.ExpressionPrediction.Interfaces
{
    /// <summary>
    /// A where entry with no field: a bracket or an AND/OR operator.
    /// </summary>
    public interface IComposePrediction : IWherePrediction
    {
    }
}
