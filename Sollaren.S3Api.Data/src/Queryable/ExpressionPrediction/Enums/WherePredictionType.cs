/*
 * Kinds of where-prediction item: brackets, And/Or joiners, or a Where condition.
 */
namespace Sollaren.S3Api.Data.Queryable.ExpressionPrediction.Enums;

public enum WherePredictionType
{
    StartBracket,
    EndBracket,
    AndBinaryOperator,
    OrBinaryOperator,
    
    Where
}
