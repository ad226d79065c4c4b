/*
 * Defines a GraphQL input that refers to a VatAccountingAccRef through its ShortCut alone, which
 * the schema marks as required.
 */
using HotChocolate.Types;
using Sollaren.S3Api.Data.InputModels.Agenda.CodeList;

namespace Sollaren.S3Api.GraphQL.InputTypes.Agenda.CodeList;

public class VatAccountingAccRefInputType : InputObjectType<VatAccountingAccRef>
{
    protected override void Configure(IInputObjectTypeDescriptor<VatAccountingAccRef> descriptor)
    {
        base.Configure(descriptor);
        descriptor.Field(_ => _.ShortCut).Type<NonNullType<StringType>>();
    }
}
