/*
 * Runs an IMonS3Query, where three flags select the kind of result, which comes back as object.
 */
namespace Sollaren.S3Api.Data.Queryable.Interfaces
{
    public interface IQueryContext
    {
        object Execute(IMonS3Query query, bool isEnumerable, bool isAny, bool isCount);
    }
}
