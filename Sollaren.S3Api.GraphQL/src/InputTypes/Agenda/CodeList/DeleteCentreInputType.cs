/*
 * Defines the GraphQL input for deleting a Centre. The centre is keyed by its integer Id, whereas
 * CentreInputType keys centres by ShortCut.
 */
using HotChocolate.Types;
using Sollaren.S3Api.Data.InputModels.Agenda.CodeList;
using Sollaren.S3Api.GraphQL.InputTypes.Bases;

namespace Sollaren.S3Api.GraphQL.InputTypes.Agenda.CodeList
{
    public class DeleteCentreInputType : BaseDeleteInputObjectType<Centre>
    {
        protected override void Configure(IInputObjectTypeDescriptor<Centre> descriptor)
        {
            base.Configure(descriptor);

            // A missing or null Id fails validation because of the NonNull wrapper.
            descriptor.Field(_ => _.Id).Type<NonNullType<IntType>>();
        }
    }
}
