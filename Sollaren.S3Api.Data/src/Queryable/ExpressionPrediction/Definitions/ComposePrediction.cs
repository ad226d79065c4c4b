/*
 * A structural entry in a where-condition list (a bracket or an AND/OR joiner) rather than a field
 * comparison. Its Operator is always Unknown, and Field and Value are never assigned, so they stay
 * null.
 */
using Sollaren.S3Api.Data.Queryable.ExpressionPrediction.Enums;
using Sollaren.S3Api.Data.Queryable.ExpressionPrediction.Interfaces;

namespace Sollaren.S3Api.Data.Queryable.ExpressionPrediction.Definitions
{
    public class ComposePrediction : IComposePrediction
    {
        public WherePredictionType Type { get; }
        public WherePredictionOperator Operator => WherePredictionOperator.Unknown;
        public IFieldPath Field { get; }
        public object Value { get; }
        private ComposePrediction(WherePredictionType type)
        {
            Type = type;
        }

        public static IComposePrediction Create(WherePredictionType type)
        {
            return new ComposePrediction(type);
        }
    }
}
