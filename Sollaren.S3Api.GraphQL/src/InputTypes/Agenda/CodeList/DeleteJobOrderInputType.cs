/*
 * Defines the GraphQL input for deleting a job order by its integer Id, on top of the shared
 * delete base.
 */
using HotChocolate.Types;
using Sollaren.S3Api.Data.InputModels.Agenda.CodeList;
using Sollaren.S3Api.GraphQL.InputTypes.Bases;
using System;

namespace Sollaren.S3Api.GraphQL.InputTypes.Agenda.CodeList
{
    public class DeleteJobOrderInputType : BaseDeleteInputObjectType<JobOrder>
    {
        protected override void Configure(IInputObjectTypeDescriptor<JobOrder> descriptor)
        {
            base.Configure(descriptor);

            // The Id must be supplied, and JobOrderInputType's ShortCut is not used for deletion
            // here.
            descriptor.Field(_ => _.Id).Type<NonNullType<IntType>>();
        }
    }
}
