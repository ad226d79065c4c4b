/*
 * Defines the GraphQL input that refers to an operation by its shortcut alone.
 */
using HotChocolate.Types;
using Sollaren.S3Api.Data.InputModels.Agenda.CodeList;
using System;

namespace Sollaren.S3Api.GraphQL.InputTypes.Agenda.CodeList
{
    public class OperationRefInputType : InputObjectType<OperationRef>
    {
        protected override void Configure(IInputObjectTypeDescriptor<OperationRef> descriptor)
        {
            base.Configure(descriptor);

            // The NonNull wrapper makes validation reject a reference without a shortcut.
            descriptor.Field(_ => _.ShortCut).Type<NonNullType<StringType>>();
        }
    }
}
