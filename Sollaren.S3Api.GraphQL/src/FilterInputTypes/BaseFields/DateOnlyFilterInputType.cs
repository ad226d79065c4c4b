/*
 * Filters Date scalar values with the inherited comparable operations, unchanged.
 */
using HotChocolate.Data.Filters;
using HotChocolate.Types;

namespace Sollaren.S3Api.GraphQL.FilterInputTypes.BaseFields
{
    internal class DateOnlyFilterInputType : ComparableOperationFilterInputType<DateType>
    {

    }
}
