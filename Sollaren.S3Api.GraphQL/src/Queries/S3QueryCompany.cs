/*
 * Extends the root Query type with a companies field that reads the Companies set from the S3
 * database context and guards it with the company read policy.
 */
using HotChocolate.Authorization;
using HotChocolate.Types;
using Sollaren.S3Api.GraphQL.SortInputTypes.Agenda.AddressBook;
using Sollaren.S3Api.GraphQL.Types.Agenda.AddressBook;
using Sollaren.S3Api.GraphQL.FilterInputTypes.AddressBook;
using Sollaren.S3Api.GraphQL.Extensions;
using Sollaren.S3Api.GraphQL.Abstraction;
using Sollaren.S3Api.Data.Queryable.Interfaces;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.AddressBook;

namespace Sollaren.S3Api.GraphQL.Queries;

public class S3QueryCompany : ObjectTypeExtension<Query>
{
    protected override void Configure(IObjectTypeDescriptor<Query> descriptor)
    {
        base.Configure(descriptor);

        // Middleware order matters: filtering and sorting shape the query before offset paging
        // cuts the requested page from it.
        descriptor.Field("companies")
                  .AuthorizeWithAgenda(EntityPolicy.CompanyPolicy.ReadPolicy)
                  .UseOffsetPaging<CompanyType>()
                  .UseFiltering<CompanyFilterInputType>()
                  .UseSorting<CompanySortInputType>()
                  .ResolveOnS3DbContext(
                      context => context.Companies);
    }
}
