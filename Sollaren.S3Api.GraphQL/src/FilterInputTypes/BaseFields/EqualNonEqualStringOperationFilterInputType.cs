/*
 * Reduces string filtering to exact eq and neq on String values.
 */
using HotChocolate.Data.Filters;
using HotChocolate.Types;

namespace Sollaren.S3Api.GraphQL.FilterInputTypes.BaseFields
{
    public class EqualNonEqualStringOperationFilterInputType : StringOperationFilterInputType
    {
        /// <summary>
        /// Not calling the base Configure drops the inherited string operations such as contains or
        /// startsWith.
        /// </summary>
        protected override void Configure(IFilterInputTypeDescriptor descriptor)
        {
            descriptor
                .Operation(DefaultFilterOperations.Equals)
                .Type<StringType>();
            descriptor
                .Operation(DefaultFilterOperations.NotEquals)
                .Type<StringType>();
        }
    }
}
