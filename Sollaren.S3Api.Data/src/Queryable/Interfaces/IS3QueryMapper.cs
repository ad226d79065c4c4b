/*
 * Converts collected query predictions into an IMonS3Query for execution.
 */
using Sollaren.S3Api.Data.Queryable.ExpressionPrediction.Interfaces;

namespace Sollaren.S3Api.Data.Queryable.Interfaces
{
    public interface IS3QueryMapper
    {
        public IMonS3Query Map(IPredictions predictions);
    }
}
