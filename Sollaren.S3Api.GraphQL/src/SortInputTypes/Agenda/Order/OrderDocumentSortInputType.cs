/*
 * Declares which order document fields a GraphQL client may sort by. Scalar fields such as the
 * year, document numbers, dates and totals take the plain ascending/descending enum. Addresses and
 * code-list references hand off to nested sort input types, so sorting can reach into their
 * fields. Because fields are bound explicitly, a property not listed here cannot be sorted on.
 */
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Order;

namespace Sollaren.S3Api.GraphQL.SortInputTypes.Agenda.Order;

internal class OrderDocumentSortInputType : SortInputType<IOrderDocument>
{
    protected override void Configure(ISortInputTypeDescriptor<IOrderDocument> descriptor)
    {
        // No Name call follows, so this type's schema name comes from HotChocolate's naming
        // convention for the class.
        descriptor.BindFieldsExplicitly();

        descriptor.Field(f => f.Year)
            .Type<DefaultSortEnumType>();

        descriptor.Field(f => f.Id)
            .Type<DefaultSortEnumType>();

        descriptor.Field(f => f.DocumentNumber)
            .Type<DefaultSortEnumType>();

        descriptor.Field(f => f.Description)
            .Type<DefaultSortEnumType>();

        descriptor.Field(f => f.ReceivedDocumentNumber)
            .Type<DefaultSortEnumType>();

        descriptor.Field(f => f.VariableSymbol)
            .Type<DefaultSortEnumType>();

        descriptor.Field(f => f.DateOfIssue)
            .Type<DefaultSortEnumType>();

        descriptor.Field(f => f.DateOfSettleFirst)
            .Type<DefaultSortEnumType>();

        descriptor.Field(f => f.DateOfSettleBy)
            .Type<DefaultSortEnumType>();

        descriptor.Field(f => f.DateOfSettled)
            .Type<DefaultSortEnumType>();

        descriptor.Field(f => f.TotalWithVatHc)
            .Type<DefaultSortEnumType>();

        descriptor.Field(f => f.TotalWithVat)
            .Type<DefaultSortEnumType>();

        // Partner and delivery addresses use order-specific sort types, each with its own schema
        // name, instead of one address type shared with in-store documents.
        descriptor.Field(f => f.PartnerAddress)
            .Type<OrderDocumentPartnerAddressSortInputType>();

        descriptor.Field(f => f.DeliveryAddress)
            .Type<OrderDocumentDeliveryAddressSortInputType>();

        descriptor.Field(f => f.Currency)
            .Type<CodeList.CurrencySubSortInputType>();

        descriptor.Field(f => f.Centre)
            .Type<CodeList.CentreSubSortInputType>();

        descriptor.Field(f => f.JobOrder)
            .Type<CodeList.JobOrderSubSortInputType>();

        descriptor.Field(f => f.Operation)
            .Type<CodeList.OperationSubSortInputType>();

        descriptor.Field(f => f.LastChangeDate)
            .Type<DefaultSortEnumType>();

        descriptor.Field(f => f.LastChangeTime)
            .Type<DefaultSortEnumType>();
    }
}
