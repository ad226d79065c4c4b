/*
 * Exposes the user-defined fields of an order document as a GraphQL object type. Five Value
 * properties and five GValue properties are each published under their own name with a numbered
 * description.
 */
using HotChocolate;
using HotChocolate.Types;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Order.Parts;

namespace Sollaren.S3Api.GraphQL.Types.Agenda.Order.Parts;

/// <summary>
/// GraphQL type for <see cref="IOrderDocumentUserField"/>.
/// </summary>
public class OrderDocumentUserFieldType : BaseS3ObjectType<IOrderDocumentUserField>
{
    protected override void Configure(IObjectTypeDescriptor<IOrderDocumentUserField> descriptor)
    {
        // Runs the base configuration before the ten user-field declarations are added.
        base.Configure(descriptor);
        
        // Value1 to Value5 map one to one onto fields in order, so the number in each description
        // matches the property's suffix.
        descriptor.Field(x => x.Value1)
            .Description("User field 1");
        
        descriptor.Field(x => x.Value2)
            .Description("User field 2");
        
        descriptor.Field(x => x.Value3)
            .Description("User field 3");
        
        descriptor.Field(x => x.Value4)
            .Description("User field 4");
        
        descriptor.Field(x => x.Value5)
            .Description("User field 5");
        
        // GValue1 to GValue5 carry the descriptions Global user field 1 to 5, which set them apart
        // in the schema from Value1 to Value5 above.
        descriptor.Field(x => x.GValue1)
            .Description("Global user field 1");
        
        descriptor.Field(x => x.GValue2)
            .Description("Global user field 2");
        
        descriptor.Field(x => x.GValue3)
            .Description("Global user field 3");
        
        descriptor.Field(x => x.GValue4)
            .Description("Global user field 4");
        
        descriptor.Field(x => x.GValue5)
            .Description("Global user field 5");
    }
}
