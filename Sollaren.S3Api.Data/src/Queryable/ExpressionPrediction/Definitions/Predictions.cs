/*
 * Immutable bundle of everything read from one query expression: selected fields, filters, sort
 * keys, two optional integers and three optional flags. Instances come only from Create.
 * DbProviderBase reads the Any and Count flags with GetValueOrDefault, so null means false there.
 */
using Sollaren.S3Api.Data.Queryable.ExpressionPrediction.Interfaces;
using System.Collections.Generic;

namespace Sollaren.S3Api.Data.Queryable.ExpressionPrediction.Definitions
{
    public class Predictions : IPredictions
    {
        public IReadOnlyCollection<IWhatPrediction> What { get; }
        public IReadOnlyCollection<IWherePrediction> Where { get; }
        public IReadOnlyCollection<ISortPrediction> Sort { get; }
        public int? From { get; }
        public int? Limit { get; }
        /// <summary>
        /// Nullable flags let a caller tell unset apart from false, but the execution path in
        /// DbProviderBase treats the two alike for Any and Count.
        /// </summary>
        public bool? FirstOrDefault { get; }
        public bool? Any { get; }
        public bool? Count { get; }

        private Predictions(
            IReadOnlyCollection<IWhatPrediction> what,
            IReadOnlyCollection<IWherePrediction> where,
            IReadOnlyCollection<ISortPrediction> sort,
            int? from,
            int? limit,
            bool? firstOrDefault,
            bool? any,
            bool? count
        )
        {
            // The collections are stored as the references passed in, so later changes the caller
            // makes to them show through.
            What = what;
            Where = where;
            Sort = sort;
            From = from;
            Limit = limit;
            FirstOrDefault = firstOrDefault;
            Any = any;
            Count = count;
        }

        public static IPredictions Create(
            IReadOnlyCollection<IWhatPrediction> what,
            IReadOnlyCollection<IWherePrediction> where,
            IReadOnlyCollection<ISortPrediction> sort,
            int? from,
            int? limit,
            bool? firstOrDefault,
            bool? any,
            bool? count
        )
        {
            return new Predictions(what, where, sort, from, limit, firstOrDefault, any, count);
        }
    }
}
