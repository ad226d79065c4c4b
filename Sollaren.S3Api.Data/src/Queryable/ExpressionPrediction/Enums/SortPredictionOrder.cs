/*
 * Two sort directions; Ascending is 0 and so the default value.
 */
namespace Sollaren.S3Api.Data.Queryable.ExpressionPrediction.Enums;

public enum SortPredictionOrder
{
    Ascending,
    Descending
}
