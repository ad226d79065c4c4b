/*
 * Defines the GraphQL input for referring to a Centre by its shortcut alone.
 */
using HotChocolate.Types;
using Sollaren.S3Api.Data.InputModels.Agenda.CodeList;
using System;

namespace Sollaren.S3Api.GraphQL.InputTypes.Agenda.CodeList
{
    public class CentreRefInputType : InputObjectType<CentreRef>
    {
        protected override void Configure(IInputObjectTypeDescriptor<CentreRef> descriptor)
        {
            base.Configure(descriptor);

            // Wrapping ShortCut in NonNullType makes validation reject a reference whose shortcut
            // is missing or null.
            descriptor.Field(_ => _.ShortCut).Type<NonNullType<StringType>>();
        }
    }
}
