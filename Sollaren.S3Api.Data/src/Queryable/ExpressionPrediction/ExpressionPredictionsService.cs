/*
 * Builds a predictions object from a LINQ expression tree. CreatePredictions rejects null, creates
 * three empty lists and hands them to TranslateExpression. That method gives the lists to a new
 * ExpressionTranslator, runs Translate over the expression, and copies the translator's Skip,
 * Take, FirstOrDefault, Any and Count into out parameters. Predictions.Create then receives the
 * same list instances and those five values. Each call uses fresh lists and a fresh translator, so
 * no state carries over between calls.
 */
using Sollaren.S3Api.Data.Queryable.ExpressionPrediction.Definitions;
using Sollaren.S3Api.Data.Queryable.ExpressionPrediction.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace Sollaren.S3Api.Data.Queryable.ExpressionPrediction;

public class ExpressionPredictionsService : IExpressionPredictionsService
{
    public IPredictions CreatePredictions(Expression expression)
    {
        if (expression == null)
        {
            throw new ArgumentNullException(nameof(expression));
        }
        // The translator receives these lists and Predictions.Create receives the same instances,
        // so whatever Translate adds to them reaches the result.
        List<IWhatPrediction> what = new List<IWhatPrediction>();
        List<IWherePrediction> where = new List<IWherePrediction>();
        List<ISortPrediction> sort = new List<ISortPrediction>();
        TranslateExpression(expression, what, where, sort, out int? skip, out int? take, out bool? firstOrDefault, out bool? any, out bool? count);
        return Predictions.Create(what, where, sort, skip, take, firstOrDefault, any, count);
    }
    private void TranslateExpression(Expression expression, List<IWhatPrediction> what, List<IWherePrediction> where, List<ISortPrediction> sort, out int? skip, out int? take, out bool? firstOrDefault, out bool? any, out bool? count)
    {
        if (expression == null)
        {
            throw new ArgumentNullException(nameof(expression));
        }
        // Create an expression translator.
        var translator = new ExpressionTranslator(what, where, sort);
        //Extract information from the expression.
        translator.Translate(expression);
        // These are read only after Translate, because the translator is new and has seen no
        // expression before that call.
        skip = translator.Skip;
        take = translator.Take;
        firstOrDefault = translator.FirstOrDefault;
        any = translator.Any;
        count = translator.Count;
    }
}
