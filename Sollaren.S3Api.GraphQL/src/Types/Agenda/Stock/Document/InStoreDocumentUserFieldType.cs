/*
 * Maps the in-store document user-field wrapper to a GraphQL object type. After the shared base
 * configuration, it puts the type under the stock documents read policy and exposes ten described
 * values, five per-document and five global.
 */
using static Sollaren.S3Api.GraphQL.Abstraction.EntityPolicy;
using Sollaren.S3Api.GraphQL.Extensions;
using HotChocolate.Types;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Stock.Document;

namespace Sollaren.S3Api.GraphQL.Types.Agenda.Stock.Document;

public class InStoreDocumentUserFieldType : BaseS3ObjectType<IInStoreDocumentUserField>
{
    protected override void Configure(IObjectTypeDescriptor<IInStoreDocumentUserField> descriptor)
    {
        base.Configure(descriptor);
        // The stock documents read policy is reused here, so reading these values falls under the
        // same agenda rule as reading stock documents.
        descriptor.AuthorizeWithAgenda(StockDocumentsPolicy.ReadPolicy);
        descriptor.Field(x => x.Value1).Description("User field 1");
        descriptor.Field(x => x.Value2).Description("User field 2");
        descriptor.Field(x => x.Value3).Description("User field 3");
        descriptor.Field(x => x.Value4).Description("User field 4");
        descriptor.Field(x => x.Value5).Description("User field 5");
        // The G-prefixed values are the global user fields, kept apart from the per-document
        // Value1 to Value5 above.
        descriptor.Field(x => x.GValue1).Description("Global user field 1");
        descriptor.Field(x => x.GValue2).Description("Global user field 2");
        descriptor.Field(x => x.GValue3).Description("Global user field 3");
        descriptor.Field(x => x.GValue4).Description("Global user field 4");
        descriptor.Field(x => x.GValue5).Description("Global user field 5");
    }
}
