/*
 * GraphQL input for deleting a ReceivedInquiry, starting from the shared BaseDeleteInputObjectType
 * setup.
 */
using HotChocolate.Types;
using Sollaren.S3Api.Data.InputModels.Agenda.Order;
using Sollaren.S3Api.GraphQL.InputTypes.Bases;

namespace Sollaren.S3Api.GraphQL.InputTypes.Agenda.Order;

public class DeleteReceivedInquiryInputType : BaseDeleteInputObjectType<ReceivedInquiry>
{
    protected override void Configure(IInputObjectTypeDescriptor<ReceivedInquiry> descriptor)
    {
        base.Configure(descriptor);
        // Id is a non-null Int, so a request that omits Id or passes null for it fails GraphQL
        // validation.
        descriptor.Field(_ => _.Id).Type<NonNullType<IntType>>();
    }
}
