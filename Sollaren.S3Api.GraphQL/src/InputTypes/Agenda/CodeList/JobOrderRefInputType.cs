/*
 * Defines the GraphQL input for referring to a job order by its shortcut only.
 */
using HotChocolate.Types;
using Sollaren.S3Api.Data.InputModels.Agenda.CodeList;
using System;

namespace Sollaren.S3Api.GraphQL.InputTypes.Agenda.CodeList
{
    public class JobOrderRefInputType : InputObjectType<JobOrderRef>
    {
        protected override void Configure(IInputObjectTypeDescriptor<JobOrderRef> descriptor)
        {
            base.Configure(descriptor);

            // A reference without a non-null ShortCut fails validation because of the NonNull
            // wrapper.
            descriptor.Field(_ => _.ShortCut).Type<NonNullType<StringType>>();
        }
    }
}
