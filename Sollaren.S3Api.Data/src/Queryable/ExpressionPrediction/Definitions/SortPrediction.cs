/*
 * Pairs a field path with a sort direction, one instance per ordering key. It is built only
 * through Create and inherits the null-field check from FieldReferencePrediction.
 */
using Sollaren.S3Api.Data.Queryable.ExpressionPrediction.Enums;
using Sollaren.S3Api.Data.Queryable.ExpressionPrediction.Interfaces;

namespace Sollaren.S3Api.Data.Queryable.ExpressionPrediction.Definitions
{
    public class SortPrediction : FieldReferencePrediction, ISortPrediction
    {
        public SortPredictionOrder Order { get; }

        private SortPrediction(IFieldPath field, SortPredictionOrder order) : base(field)
        {
            Order = order;
        }

        public static ISortPrediction Create(IFieldPath field, SortPredictionOrder order)
        {
            return new SortPrediction(field, order);
        }
    }
}
