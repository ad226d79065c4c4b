/*
 * Exposes only the Id of an address group as a filter field, so address groups can be matched by
 * identifier alone.
 */
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.AddressBook;

namespace Sollaren.S3Api.GraphQL.FilterInputTypes.Agenda.AddressBook;

public class AddressGroupSubFilterInputType : FilterInputType<IAddressGroup>
{
    protected override void Configure(IFilterInputTypeDescriptor<IAddressGroup> descriptor)
    {
        descriptor.BindFieldsExplicitly();
        // The explicit name keeps this type from taking the default name derived from
        // IAddressGroup.
        descriptor.Name("AddressGroupSubFilterInputType");

        descriptor.Field(_ => _.Id);
    }
}
