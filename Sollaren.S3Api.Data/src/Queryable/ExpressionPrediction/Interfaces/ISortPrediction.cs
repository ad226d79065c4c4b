/*
 * A sort key: the inherited field reference plus a SortPredictionOrder saying which way to sort.
 */
using Sollaren.S3Api.Data.Queryable.ExpressionPrediction.Enums;

namespace Sollaren.S3Api.Data.Queryable.ExpressionPrediction.Interfaces
{
    public interface ISortPrediction : IFieldReferencePrediction
    {
        public SortPredictionOrder Order { get; }
    }
}
