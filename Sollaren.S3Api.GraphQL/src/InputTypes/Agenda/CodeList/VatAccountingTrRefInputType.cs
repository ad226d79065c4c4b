/*
 * Defines a GraphQL input that refers to a VatAccountingTrRef through its ShortCut alone, which
 * the schema marks as required.
 */
using HotChocolate.Types;
using Sollaren.S3Api.Data.InputModels.Agenda.CodeList;

namespace Sollaren.S3Api.GraphQL.InputTypes.Agenda.CodeList;

public class VatAccountingTrRefInputType : InputObjectType<VatAccountingTrRef>
{
    protected override void Configure(IInputObjectTypeDescriptor<VatAccountingTrRef> descriptor)
    {
        base.Configure(descriptor);
        descriptor.Field(_ => _.ShortCut).Type<NonNullType<StringType>>();
    }
}
