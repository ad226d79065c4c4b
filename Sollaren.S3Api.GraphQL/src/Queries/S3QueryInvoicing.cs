/*
 * Extends the root Query type with two invoice fields, issuedInvoices and receivedInvoices, each
 * reading its own set from the S3 database context. Both are built with the same chain, but each
 * has its own read policy, GraphQL type, and filter and sort inputs, so the two can be authorized
 * and queried independently.
 */
using HotChocolate.Authorization;
using HotChocolate.Types;
using Sollaren.S3Api.GraphQL.SortInputTypes.Agenda.Invoicing;
using Sollaren.S3Api.GraphQL.Types.Agenda.Invoicing;
using Sollaren.S3Api.GraphQL.FilterInputTypes.Agenda.Invoicing;
using Sollaren.S3Api.GraphQL.Extensions;
using Sollaren.S3Api.GraphQL.Abstraction;
using Sollaren.S3Api.Data.Queryable.Interfaces;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Invoicing;

namespace Sollaren.S3Api.GraphQL.Queries;

public class S3QueryInvoicing : ObjectTypeExtension<Query>
{
    protected override void Configure(IObjectTypeDescriptor<Query> descriptor)
    {
        base.Configure(descriptor);

        descriptor.Field("issuedInvoices")
                  .AuthorizeWithAgenda(EntityPolicy.IssuedInvoicePolicy.ReadPolicy)
                  .UseOffsetPaging<IssuedInvoiceType>()
                  .UseFiltering<IssuedInvoiceFilterInputType>()
                  .UseSorting<IssuedInvoiceSortInputType>()
                  .ResolveOnS3DbContext(
                      context => context.IssuedInvoices);

        // Mirrors issuedInvoices step for step, so a change to the middleware chain there likely
        // needs the same change here.
        descriptor.Field("receivedInvoices")
                  .AuthorizeWithAgenda(EntityPolicy.ReceivedInvoicePolicy.ReadPolicy)
                  .UseOffsetPaging<ReceivedInvoiceType>()
                  .UseFiltering<ReceivedInvoiceFilterInputType>()
                  .UseSorting<ReceivedInvoiceSortInputType>()
                  .ResolveOnS3DbContext(
                      context => context.ReceivedInvoices);
    }
}
