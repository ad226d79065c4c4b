/*
 * Defines the input for one price-list entry of a company, used in the PriceLists list of
 * CompanyInputType, where each entry is given only by Id.
 */
using Sollaren.S3Api.Data.InputModels.Agenda.AddressBook;
using Sollaren.S3Api.GraphQL.Types;

namespace Sollaren.S3Api.GraphQL.InputTypes.Agenda.AddressBook
{
    public class CompanyWarehouseRefInputType : InputObjectType<CompanyWarehouseRef>
    {
        protected override void Configure(IInputObjectTypeDescriptor<CompanyWarehouseRef> descriptor)
        {
            base.Configure(descriptor);

            descriptor.Field(_ => _.Id);
        }
    }
}
