/*
 * Contract that turns a LINQ expression tree into an IPredictions result.
 */
using System.Linq.Expressions;

namespace Sollaren.S3Api.Data.Queryable.ExpressionPrediction.Interfaces;

public interface IExpressionPredictionsService
{
    IPredictions CreatePredictions(Expression expression);
}
