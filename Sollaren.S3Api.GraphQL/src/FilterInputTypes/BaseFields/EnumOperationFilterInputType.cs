/*
 * Limits an enum filter to equality and inequality against values of the enum type T.
 */
using HotChocolate.Data.Filters;
using HotChocolate.Types;

namespace Sollaren.S3Api.GraphQL.FilterInputTypes.BaseFields
{
    /// <summary>
    /// Fully qualifying the base class is needed because this class shares its name.
    /// </summary>
    public class EnumOperationFilterInputType<T> : HotChocolate.Data.Filters.EnumOperationFilterInputType<T>
    {
        protected override void Configure(IFilterInputTypeDescriptor descriptor)
        {
            descriptor.Operation(DefaultFilterOperations.Equals)
                .Type<EnumType<T>>();

            descriptor.Operation(DefaultFilterOperations.NotEquals)
                .Type<EnumType<T>>();
        }
    }
}
