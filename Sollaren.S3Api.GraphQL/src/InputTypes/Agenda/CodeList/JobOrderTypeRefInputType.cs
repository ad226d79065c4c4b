/*
 * Defines the GraphQL input that references a job order type by shortcut. JobOrderInputType uses
 * it for its JobOrderType field.
 */
using HotChocolate.Types;
using Sollaren.S3Api.Data.InputModels.Agenda.CodeList;
using System;

namespace Sollaren.S3Api.GraphQL.InputTypes.Agenda.CodeList
{
    public class JobOrderTypeRefInputType : InputObjectType<JobOrderTypeRef>
    {
        protected override void Configure(IInputObjectTypeDescriptor<JobOrderTypeRef> descriptor)
        {
            base.Configure(descriptor);

            // ShortCut is declared non-null, so a given job order type reference must carry it.
            descriptor.Field(_ => _.ShortCut).Type<NonNullType<StringType>>();
        }
    }
}
