/*
 * Exposes the five generic value slots of an address-group user field as a GraphQL object type,
 * each described only by its own name. Setup follows the same order as the other address-book
 * types: base configuration, then the company read policy, then the field bindings.
 */
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.AddressBook.Parts;
using static Sollaren.S3Api.GraphQL.Abstraction.EntityPolicy;
using Sollaren.S3Api.GraphQL.Extensions;
using HotChocolate.Types;

namespace Sollaren.S3Api.GraphQL.Types.Agenda.AddressBook.Parts;

/// <summary>
/// Represents the graphQL object type of the <see cref="IAddressGroupUserField"/>.
/// </summary>
public class AddressGroupUserFieldType : BaseS3ObjectType<IAddressGroupUserField>
{
    /// <inheritdoc />
    protected override void Configure(IObjectTypeDescriptor<IAddressGroupUserField> descriptor)
    {
        base.Configure(descriptor);

        descriptor.AuthorizeWithAgenda(CompanyPolicy.ReadPolicy);

        descriptor.Field(x => x.Value1).Description("Value1");
        descriptor.Field(x => x.Value2).Description("Value2");
        descriptor.Field(x => x.Value3).Description("Value3");
        descriptor.Field(x => x.Value4).Description("Value4");
        descriptor.Field(x => x.Value5).Description("Value5");
    }
}
