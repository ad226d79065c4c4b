/*
 * Defines the GraphQL input for deleting a Parameter record, keyed by integer Id on the shared
 * delete base.
 */
using HotChocolate.Types;
using Sollaren.S3Api.Data.InputModels.Agenda.CodeList;
using Sollaren.S3Api.GraphQL.InputTypes.Bases;

namespace Sollaren.S3Api.GraphQL.InputTypes.Agenda.CodeList
{
    public class DeleteParameterInputType : BaseDeleteInputObjectType<Parameter>
    {
        protected override void Configure(IInputObjectTypeDescriptor<Parameter> descriptor)
        {
            base.Configure(descriptor);

            // IntType wrapped in NonNullType means the request fails validation unless an integer
            // Id is given.
            descriptor.Field(_ => _.Id).Type<NonNullType<IntType>>();
        }

    }
}
