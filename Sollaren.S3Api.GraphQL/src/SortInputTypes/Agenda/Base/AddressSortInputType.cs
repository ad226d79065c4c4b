/*
 * Sort input for addresses that binds fields explicitly, so clients can order addresses by name
 * and by nothing else.
 */
using HotChocolate.Data.Sorting;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Base;

namespace Sollaren.S3Api.GraphQL.SortInputTypes.Agenda.Base
{
    internal class AddressSortInputType : SortInputType<IAddress>
    {
        protected override void Configure(ISortInputTypeDescriptor<IAddress> descriptor)
        {
            descriptor.BindFieldsExplicitly();

            descriptor.Field(f => f.Name)
                .Type<DefaultSortEnumType>();
        }
    }
}
