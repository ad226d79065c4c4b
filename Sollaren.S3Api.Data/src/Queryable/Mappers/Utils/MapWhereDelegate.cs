/*
 * Maps an operator and a value list to any number of MonS3 where conditions, unlike the
 * single-condition delegate.
 */
using MonS3API;
using System.Collections.Generic;

namespace Sollaren.S3Api.Data.Queryable.Mappers.Utils
{
    public delegate IEnumerable<MonS3APIDataWhere> MapWhereDelegate(MonS3APIDataWhereOperator @operator, MonS3APIValueList value);
}
