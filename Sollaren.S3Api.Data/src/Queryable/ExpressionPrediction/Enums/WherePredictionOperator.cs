/*
 * Comparison operators for a where condition; Unknown is value 0, so an unset operator defaults to
 * Unknown.
 */
namespace Sollaren.S3Api.Data.Queryable.ExpressionPrediction.Enums;

public enum WherePredictionOperator
{
    Unknown,
    Equals,
    NotEquals,
    
    LessThan,
    LessThanOrEqual,
    GreaterThan,
    GreaterThanOrEqual,
    
    BeginsWith,
    NotBeginsWith,
    EndsWith,
    NotEndsWith,
    Contains,
    NotContains,
    
    InValues,
    NotInValues,
    
    Between,
    NotBetween
}
