/*
 * Maps an operator and a value list to exactly one MonS3 where condition.
 */
using MonS3API;

namespace Sollaren.S3Api.Data.Queryable.Mappers.Utils
{
    public delegate MonS3APIDataWhere MapWhereSingleDelegate(MonS3APIDataWhereOperator @operator, MonS3APIValueList value);
}
