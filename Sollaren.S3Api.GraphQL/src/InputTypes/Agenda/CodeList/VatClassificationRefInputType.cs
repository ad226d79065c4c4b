/*
 * Maps the VAT classification reference model to a GraphQL input object identified by its
 * shortcut.
 */
using Sollaren.S3Api.Data.InputModels.Agenda.CodeList;
using Sollaren.S3Api.GraphQL.Types;

namespace Sollaren.S3Api.GraphQL.InputTypes.Agenda.CodeList;

public class VatClassificationRefInputType : InputObjectType<VatClassificationRef>
{
    protected override void Configure(IInputObjectTypeDescriptor<VatClassificationRef> descriptor)
    {
        base.Configure(descriptor);

        // The shortcut is required in the schema, so a missing or null value is rejected.
        descriptor.Field(_ => _.ShortCut).Type<NonNullType<StringType>>();
    }
}
