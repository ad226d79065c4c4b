/*
 * Restricts integer filtering to eq and neq on Int values; the record filters use it for their
 * ids.
 */
using HotChocolate.Data;
using HotChocolate.Data.Filters;
using HotChocolate.Types;

namespace Sollaren.S3Api.GraphQL.FilterInputTypes.BaseFields
{
    public class IdOperationFilterInputType : IntOperationFilterInputType
    {
        /// <summary>
        /// Because the base Configure is not called, comparisons like gt or lt and in-lists are not
        /// offered.
        /// </summary>
        protected override void Configure(IFilterInputTypeDescriptor descriptor)
        {
            descriptor
                .Operation(DefaultFilterOperations.Equals)
                .Type<IntType>();
            descriptor
                .Operation(DefaultFilterOperations.NotEquals)
                .Type<IntType>();
        }
    }
}
