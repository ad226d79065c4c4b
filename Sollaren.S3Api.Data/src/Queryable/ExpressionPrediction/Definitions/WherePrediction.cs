/*
 * One filter condition: a field path, a type and an operator taken from enums, and a comparison
 * value held as object, so value types are boxed and null is accepted unchecked.
 */
using Sollaren.S3Api.Data.Queryable.ExpressionPrediction.Enums;
using Sollaren.S3Api.Data.Queryable.ExpressionPrediction.Interfaces;

namespace Sollaren.S3Api.Data.Queryable.ExpressionPrediction.Definitions
{
    public class WherePrediction : FieldReferencePrediction, IWherePrediction
    {
        public WherePredictionType Type { get; }
        public WherePredictionOperator Operator { get; }
        /// <summary>
        /// This value is not checked against Type or Operator here.
        /// </summary>
        public object Value { get; }

        private WherePrediction(IFieldPath field, WherePredictionType type, WherePredictionOperator @operator, object value) : base(field)
        {
            Type = type;
            Operator = @operator;
            Value = value;
        }

        public static IWherePrediction Create(IFieldPath field, WherePredictionType type, WherePredictionOperator @operator, object value)
        {
            return new WherePrediction(field, type, @operator, value);
        }
    }
}
