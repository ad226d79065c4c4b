/*
 * Defines the GraphQL input for deleting an Operation record on the shared delete input base.
 */
using HotChocolate.Types;
using Sollaren.S3Api.Data.InputModels.Agenda.CodeList;
using Sollaren.S3Api.GraphQL.InputTypes.Bases;
using System;

namespace Sollaren.S3Api.GraphQL.InputTypes.Agenda.CodeList
{
    public class DeleteOperationInputType : BaseDeleteInputObjectType<Operation>
    {
        protected override void Configure(IInputObjectTypeDescriptor<Operation> descriptor)
        {
            base.Configure(descriptor);

            // The operation is picked by a required integer Id, although OperationInputType
            // declares ShortCut as its required field.
            descriptor.Field(_ => _.Id).Type<NonNullType<IntType>>();
        }
    }
}
