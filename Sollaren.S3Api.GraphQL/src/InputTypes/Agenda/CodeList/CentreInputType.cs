/*
 * Maps a Centre model to a GraphQL input type that builds on the shared S3 object input base.
 */
using HotChocolate.Types;
using Sollaren.S3Api.Data.InputModels.Agenda.CodeList;
using Sollaren.S3Api.GraphQL.Types;
using System;

namespace Sollaren.S3Api.GraphQL.InputTypes.Agenda.CodeList
{
    public class CentreInputType : BaseS3ObjectInputType<Centre>
    {
        protected override void Configure(IInputObjectTypeDescriptor<Centre> descriptor)
        {
            base.Configure(descriptor);

            // The NonNull wrapper makes ShortCut required. Name and Note take types inferred from
            // their model properties.
            descriptor.Field(_ => _.ShortCut).Type<NonNullType<StringType>>();
            descriptor.Field(_ => _.Name);
            descriptor.Field(_ => _.Note);
        }
    }
}
