/*
 * GraphQL input for an IssuedInquiry that declares no fields of its own and keeps the
 * OrderDocumentInputType setup unchanged.
 */
using HotChocolate.Types;
using Sollaren.S3Api.Data.InputModels.Agenda.Order;

namespace Sollaren.S3Api.GraphQL.InputTypes.Agenda.Order;

public class IssuedInquiryInputType : OrderDocumentInputType<IssuedInquiry>
{
    protected override void Configure(IInputObjectTypeDescriptor<IssuedInquiry> descriptor)
    {
        base.Configure(descriptor);
    }
}
