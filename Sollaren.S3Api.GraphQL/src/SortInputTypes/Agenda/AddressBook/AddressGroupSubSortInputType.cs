/*
 * Nested sort input that lets a parent type order by its address group's Id only.
 */
using HotChocolate.Data.Sorting;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.AddressBook;

namespace Sollaren.S3Api.GraphQL.SortInputTypes.Agenda.AddressBook
{
    public class AddressGroupSubSortInputType : SortInputType<IAddressGroup>
    {
        protected override void Configure(ISortInputTypeDescriptor<IAddressGroup> descriptor)
        {
            descriptor.BindFieldsExplicitly();
            // The schema name is set explicitly so that this type does not take the name
            // HotChocolate would derive from IAddressGroup.
            descriptor.Name(nameof(AddressGroupSubSortInputType));

            descriptor
                .Field(_ => _.Id)
                .Type<DefaultSortEnumType>();
        }
    }
}
