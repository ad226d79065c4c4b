/*
 * Reduces UUID filtering to eq and neq on the Uuid scalar, used for record Guid fields.
 */
using HotChocolate.Data;
using HotChocolate.Data.Filters;
using HotChocolate.Types;

namespace Sollaren.S3Api.GraphQL.FilterInputTypes.BaseFields
{
    public class GuidOperationFilterInputType : UuidOperationFilterInputType
    {
        /// <summary>
        /// Overriding without calling the base drops the inherited in and nin operations.
        /// </summary>
        protected override void Configure(IFilterInputTypeDescriptor descriptor)
        {
            descriptor
                .Operation(DefaultFilterOperations.Equals)
                .Type<UuidType>();
            descriptor
                .Operation(DefaultFilterOperations.NotEquals)
                .Type<UuidType>();
        }
    }
}
