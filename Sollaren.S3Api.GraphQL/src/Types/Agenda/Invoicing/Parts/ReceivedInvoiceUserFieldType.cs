/*
 * Publishes a received invoice's ten user fields to GraphQL: five document values and five
 * G-prefixed values. Unlike the issued-invoice version, they have no descriptions.
 */
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Invoicing.Parts;

namespace Sollaren.S3Api.GraphQL.Types.Agenda.Invoicing.Parts;

public class ReceivedInvoiceUserFieldType : BaseS3ObjectType<IReceivedInvoiceUserField>
{
    protected override void Configure(IObjectTypeDescriptor<IReceivedInvoiceUserField> descriptor)
    {
        // The base configuration runs before the fields are added.
        base.Configure(descriptor);

        descriptor.Field(x => x.Value1);
        descriptor.Field(x => x.Value2);
        descriptor.Field(x => x.Value3);
        descriptor.Field(x => x.Value4);
        descriptor.Field(x => x.Value5);
        // The G-prefixed values follow the five Value fields, in the same order as
        // IssuedInvoiceUserFieldType.
        descriptor.Field(x => x.GValue1);
        descriptor.Field(x => x.GValue2);
        descriptor.Field(x => x.GValue3);
        descriptor.Field(x => x.GValue4);
        descriptor.Field(x => x.GValue5);
    }
}
