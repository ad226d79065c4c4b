/*
 * Publishes an issued invoice's user fields to GraphQL, each with a short description. There are
 * five document values, Value1 to Value5, and five global values, GValue1 to GValue5.
 */
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Invoicing.Parts;

namespace Sollaren.S3Api.GraphQL.Types.Agenda.Invoicing.Parts;

public class IssuedInvoiceUserFieldType : BaseS3ObjectType<IIssuedInvoiceUserField>
{
    protected override void Configure(IObjectTypeDescriptor<IIssuedInvoiceUserField> descriptor)
    {
        // The base configuration runs first; the ten fields below extend it.
        base.Configure(descriptor);

        descriptor.Field(x => x.Value1).Description("User field 1");
        descriptor.Field(x => x.Value2).Description("User field 2");
        descriptor.Field(x => x.Value3).Description("User field 3");
        descriptor.Field(x => x.Value4).Description("User field 4");
        descriptor.Field(x => x.Value5).Description("User field 5");
        // The G-prefixed properties are the global counterparts of Value1 to Value5 and are
        // described as global user fields 1 to 5.
        descriptor.Field(x => x.GValue1).Description("Global user field 1");
        descriptor.Field(x => x.GValue2).Description("Global user field 2");
        descriptor.Field(x => x.GValue3).Description("Global user field 3");
        descriptor.Field(x => x.GValue4).Description("Global user field 4");
        descriptor.Field(x => x.GValue5).Description("Global user field 5");
    }
}
