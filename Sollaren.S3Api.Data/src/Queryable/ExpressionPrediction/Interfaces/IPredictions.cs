/*
 * Gathers the parts of a query: the selected fields, filters and sort keys as read-only
 * collections, plus nullable From and Limit and flags for FirstOrDefault, Any and Count.
 * IS3QueryMapper.Map turns the whole of it into an IMonS3Query.
 */
using System.Collections.Generic;

namespace Sollaren.S3Api.Data.Queryable.ExpressionPrediction.Interfaces
{
    public interface IPredictions
    {
        public IReadOnlyCollection<IWhatPrediction> What { get; }
        public IReadOnlyCollection<IWherePrediction> Where { get; }
        public IReadOnlyCollection<ISortPrediction> Sort { get; }
        public int? From { get; }
        public int? Limit { get; }

        public bool? FirstOrDefault { get; }
        public bool? Any { get; }
        public bool? Count { get; }
    }
}
