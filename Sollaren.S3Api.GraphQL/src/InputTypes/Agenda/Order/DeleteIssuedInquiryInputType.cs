/*
 * GraphQL input for deleting an IssuedInquiry, built on the shared delete-input setup from
 * BaseDeleteInputObjectType.
 */
using HotChocolate.Types;
using Sollaren.S3Api.GraphQL.InputTypes.Bases;
using Sollaren.S3Api.Data.InputModels.Agenda.Order;

namespace Sollaren.S3Api.GraphQL.InputTypes.Agenda.Order;

public class DeleteIssuedInquiryInputType : BaseDeleteInputObjectType<IssuedInquiry>
{
    protected override void Configure(IInputObjectTypeDescriptor<IssuedInquiry> descriptor)
    {
        base.Configure(descriptor);
        // Id is a non-null Int, so a request that leaves Id out or sends null for it fails GraphQL
        // validation.
        descriptor.Field(_ => _.Id).Type<NonNullType<IntType>>();
    }
}
