/*
 * Filters values of the TimeOnlyType scalar with the inherited comparable operations.
 */
using HotChocolate.Data.Filters;
using Sollaren.S3Api.GraphQL.Types;

namespace Sollaren.S3Api.GraphQL.FilterInputTypes.BaseFields
{
    public class TimeOnlyFilterInputType : ComparableOperationFilterInputType<TimeOnlyType>
    {

    }
}
