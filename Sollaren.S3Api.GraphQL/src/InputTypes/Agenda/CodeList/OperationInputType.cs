/*
 * Maps an Operation model to a GraphQL input type on the shared S3 object input base.
 */
using HotChocolate.Types;
using Sollaren.S3Api.Data.InputModels.Agenda.CodeList;
using Sollaren.S3Api.GraphQL.Types;
using System;

namespace Sollaren.S3Api.GraphQL.InputTypes.Agenda.CodeList
{
    public class OperationInputType : BaseS3ObjectInputType<Operation>
    {
        protected override void Configure(IInputObjectTypeDescriptor<Operation> descriptor)
        {
            base.Configure(descriptor);

            // ShortCut is required. Name and Note keep the types inferred from their properties,
            // matching the Centre input's layout.
            descriptor.Field(_ => _.ShortCut).Type<NonNullType<StringType>>();
            descriptor.Field(_ => _.Name);
            descriptor.Field(_ => _.Note);
        }
    }
}
