/*
 * Builds one MonS3 sort entry for a given sort type.
 */
using MonS3API;

namespace Sollaren.S3Api.Data.Queryable.Mappers.Utils
{
    public delegate MonS3APIDataSort MapSortDelegate(MonS3APIDataSortType order);
}
