/*
 * Maps an attached document to a GraphQL input with a Name field and a Content field. Content uses
 * the ByteArray scalar, which is sent as a Base64 string.
 */
using HotChocolate.Types;
using Sollaren.S3Api.Data.InputModels.Agenda.CodeList;

namespace Sollaren.S3Api.GraphQL.InputTypes.Agenda.CodeList;

public class AttachedDocumentInputType : InputObjectType<AttachedDocument>
{
    protected override void Configure(IInputObjectTypeDescriptor<AttachedDocument> descriptor)
    {
        base.Configure(descriptor);

        descriptor.Field(_ => _.Content).Type<ByteArrayType>();
        descriptor.Field(_ => _.Name);
    }
}
