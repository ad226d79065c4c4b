/*
 * Declares the in-store document fields a client may sort by. Scalar fields use the plain
 * ascending/descending enum. Partner and delivery addresses use the in-store-specific types from
 * Parts, and the job order uses a code-list sub sort type.
 */
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Stock.Document;

namespace Sollaren.S3Api.GraphQL.SortInputTypes.Agenda.Stock.Document;

internal class InStoreDocumentSortInputType : SortInputType<IInStoreDocument>
{
    protected override void Configure(ISortInputTypeDescriptor<IInStoreDocument> descriptor)
    {
        // The base configuration is applied before explicit binding and before the field list
        // below is declared.
        base.Configure(descriptor);

        descriptor.BindFieldsExplicitly();

        descriptor.Field(f => f.Year)
            .Type<DefaultSortEnumType>();

        descriptor.Field(f => f.Id)
            .Type<DefaultSortEnumType>();

        descriptor.Field(f => f.DocumentNumber)
            .Type<DefaultSortEnumType>();

        descriptor.Field(f => f.Description)
            .Type<DefaultSortEnumType>();

        descriptor.Field(f => f.OrderNumber)
            .Type<DefaultSortEnumType>();

        descriptor.Field(f => f.VariableSymbol)
            .Type<DefaultSortEnumType>();

        descriptor.Field(f => f.DateOfIssue)
            .Type<DefaultSortEnumType>();

        descriptor.Field(f => f.DateOfStockMovement)
            .Type<DefaultSortEnumType>();

        descriptor.Field(f => f.TotalWithVatHc)
            .Type<DefaultSortEnumType>();

        descriptor.Field(f => f.TotalPurchasePrice)
            .Type<DefaultSortEnumType>();

        descriptor.Field(f => f.CashVoucherId)
            .Type<DefaultSortEnumType>();

        // The Parts types carry their own schema names, so they don't clash with the order
        // document address sort types built on the same interfaces.
        descriptor.Field(f => f.PartnerAddress)
            .Type<Parts.InStoreDocumentPartnerAddressSortInputType>();

        descriptor.Field(f => f.DeliveryAddress)
            .Type<Parts.InStoreDocumentDeliveryAddressSortInputType>();

        descriptor.Field(f => f.JobOrder)
            .Type<CodeList.JobOrderSubSortInputType>();

        descriptor.Field(f => f.LastChangeDate)
            .Type<DefaultSortEnumType>();

        descriptor.Field(f => f.LastChangeTime)
            .Type<DefaultSortEnumType>();
    }
}
