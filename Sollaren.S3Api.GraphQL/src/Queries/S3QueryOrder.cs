/*
 * Registers eight root query fields, one for each kind of order document, all backed by the single
 * OrderDocuments set of the S3 database context. DocumentDescriptor builds each field the same way
 * and narrows the set to one OrderDocumentType value. All fields therefore share a GraphQL type
 * and filter and sort inputs, while each keeps its own read policy.
 */
using System.Linq;
using HotChocolate.Authorization;
using HotChocolate.Types;
using Sollaren.S3Api.GraphQL.SortInputTypes.Agenda.Order;
using Sollaren.S3Api.GraphQL.FilterInputTypes.Agenda.Order;
using Sollaren.S3Api.GraphQL.Extensions;
using Sollaren.S3Api.GraphQL.Abstraction;
using Sollaren.S3Api.Data.Queryable.Interfaces;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Order;
using System;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Order;

namespace Sollaren.S3Api.GraphQL.Queries;

public class S3QueryOrder : ObjectTypeExtension<Query>
{
    protected override void Configure(IObjectTypeDescriptor<Query> descriptor)
    {
        base.Configure(descriptor);

        // Each call adds one field, and field names must be unique on Query, so a new document
        // kind needs a new name as well as its enum value and policy.
        DocumentDescriptor(descriptor, "receivedOrders", EntityPolicy.ReceivedOrdersPolicy, OrderDocumentType.ReceivedOrder);
        DocumentDescriptor(descriptor, "issuedOrders", EntityPolicy.IssuedOrdersPolicy, OrderDocumentType.IssuedOrder);
        DocumentDescriptor(descriptor, "receivedOffers", EntityPolicy.ReceivedOffersPolicy, OrderDocumentType.ReceivedOffer);
        DocumentDescriptor(descriptor, "issuedOffers", EntityPolicy.IssuedOffersPolicy, OrderDocumentType.IssuedOffer);
        DocumentDescriptor(descriptor, "receivedInquiries", EntityPolicy.ReceivedInquiriesPolicy, OrderDocumentType.ReceivedInquiry);
        DocumentDescriptor(descriptor, "issuedInquiries", EntityPolicy.IssuedInquiriesPolicy, OrderDocumentType.IssuedInquiry);
        DocumentDescriptor(descriptor, "services", EntityPolicy.ServicesPolicy, OrderDocumentType.Service);
        DocumentDescriptor(descriptor, "repairs", EntityPolicy.RepairsPolicy, OrderDocumentType.Repair);
    }

    private IObjectFieldDescriptor DocumentDescriptor(IObjectTypeDescriptor<Query> descriptor, string query, EntityPolicies policies, OrderDocumentType orderDocumentTypeEnum)
    {
        return descriptor.Field(query)
                  .AuthorizeWithAgenda(policies.ReadPolicy)
                  .UseOffsetPaging<Sollaren.S3Api.GraphQL.Types.Agenda.Order.OrderDocumentType>()
                  .UseFiltering<OrderDocumentFilterInputType>()
                  .UseSorting<OrderDocumentSortInputType>()
                  .ResolveOnS3DbContext(
                      context => context.OrderDocuments.Where(od => od.Type == orderDocumentTypeEnum));
    }
}
