/*
 * A filter condition on the inherited field: a WherePredictionType, a comparison operator and the
 * untyped value it compares against.
 */
using Sollaren.S3Api.Data.Queryable.ExpressionPrediction.Enums;

namespace Sollaren.S3Api.Data.Queryable.ExpressionPrediction.Interfaces
{
    public interface IWherePrediction : IFieldReferencePrediction
    {
        public WherePredictionType Type { get; }
        public WherePredictionOperator Operator { get; }
        public object Value { get; }
    }
}
