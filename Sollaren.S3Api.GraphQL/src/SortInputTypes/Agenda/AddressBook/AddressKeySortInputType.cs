/*
 * Sort input for address keys, exposing shortcut, description, preferred flag and last change as
 * ascending or descending sort fields.
 */
using HotChocolate.Data.Sorting;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.AddressBook;

namespace Sollaren.S3Api.GraphQL.SortInputTypes.Agenda.AddressBook
{
    internal class AddressKeySortInputType : SortInputType<IAddressKey>
    {
        protected override void Configure(ISortInputTypeDescriptor<IAddressKey> descriptor)
        {
            // Explicit binding keeps every other IAddressKey property out of the sortable schema.
            descriptor.BindFieldsExplicitly();

            descriptor.Field(_ => _.ShortCut)
                .Type<DefaultSortEnumType>();

            descriptor.Field(_ => _.Description)
                .Type<DefaultSortEnumType>();

            descriptor.Field(_ => _.IsPreferred)
                .Type<DefaultSortEnumType>();

            descriptor.Field(_ => _.LastChange)
                .Type<DefaultSortEnumType>();
        }
    }
}
