/*
 * Exposes the five value slots of a company user field as a GraphQL object type, after base setup
 * and the company read policy. Unlike the address-group variant, these fields are bound without a
 * Description call.
 */
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.AddressBook.Parts;
using static Sollaren.S3Api.GraphQL.Abstraction.EntityPolicy;
using Sollaren.S3Api.GraphQL.Extensions;
using HotChocolate.Types;

namespace Sollaren.S3Api.GraphQL.Types.Agenda.AddressBook.Parts;

/// <summary>
/// Represents the GraphQL object type of the <see cref="ICompanyUserField"/>.
/// </summary>
public class CompanyUserFieldType : BaseS3ObjectType<ICompanyUserField>
{
    /// <inheritdoc />
    protected override void Configure(IObjectTypeDescriptor<ICompanyUserField> descriptor)
    {
        base.Configure(descriptor);

        descriptor.AuthorizeWithAgenda(CompanyPolicy.ReadPolicy);

        descriptor.Field(x => x.Value1);
        descriptor.Field(x => x.Value2);
        descriptor.Field(x => x.Value3);
        descriptor.Field(x => x.Value4);
        descriptor.Field(x => x.Value5);
    }
}
