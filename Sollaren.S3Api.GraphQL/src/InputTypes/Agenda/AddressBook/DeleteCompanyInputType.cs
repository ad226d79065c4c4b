/*
 * Defines the GraphQL input for deleting a company, reusing the Company model but declaring Id as
 * a non-null Int, so a request without it fails schema validation.
 */
using Sollaren.S3Api.Data.InputModels.Agenda.AddressBook;
using Sollaren.S3Api.GraphQL.InputTypes.Bases;

namespace Sollaren.S3Api.GraphQL.InputTypes.Agenda.AddressBook
{
    public class DeleteCompanyInputType : BaseDeleteInputObjectType<Company>
    {
        protected override void Configure(IInputObjectTypeDescriptor<Company> descriptor)
        {
            base.Configure(descriptor);

            descriptor.Field(_ => _.Id)
                .Type<NonNullType<IntType>>();
        }
    }
}
