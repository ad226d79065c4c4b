/*
 * Maps the VAT purpose reference model to a GraphQL input object identified by its shortcut.
 */
using Sollaren.S3Api.Data.InputModels.Agenda.CodeList;
using Sollaren.S3Api.GraphQL.Types;

namespace Sollaren.S3Api.GraphQL.InputTypes.Agenda.CodeList;

public class VatPurposeRefInputType : InputObjectType<VatPurposeRef>
{
    protected override void Configure(IInputObjectTypeDescriptor<VatPurposeRef> descriptor)
    {
        base.Configure(descriptor);

        // The shortcut is a non-null string, so a request must supply it.
        descriptor.Field(_ => _.ShortCut).Type<NonNullType<StringType>>();
    }
}
