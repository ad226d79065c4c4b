/*
 * Defines the GraphQL sort input for issued invoices. Scalar fields such as numbers, dates and
 * amounts sort with the default ascending or descending enum. The partner address, delivery
 * address and code-list references hand off to their own sort input types, so a client orders by a
 * nested field, for example the partner's company, rather than by the object itself. Explicit
 * binding keeps every other IIssuedInvoice property out of the sort schema.
 */
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Invoicing;
using Sollaren.S3Api.GraphQL.SortInputTypes.Agenda.Base;
using Sollaren.S3Api.GraphQL.SortInputTypes.Agenda.CodeList;
using Sollaren.S3Api.GraphQL.SortInputTypes.Agenda.Invoicing.Parts;

namespace Sollaren.S3Api.GraphQL.SortInputTypes.Agenda.Invoicing;

internal class IssuedInvoiceSortInputType : SortInputType<IIssuedInvoice>
{
    protected override void Configure(ISortInputTypeDescriptor<IIssuedInvoice> descriptor)
    {
        descriptor.BindFieldsExplicitly();

        descriptor.Field(f => f.Id).Type<DefaultSortEnumType>();
        descriptor.Field(f => f.Year).Type<DefaultSortEnumType>();
        descriptor.Field(f => f.Id).Type<DefaultSortEnumType>();
        descriptor.Field(f => f.DocumentNumber).Type<DefaultSortEnumType>();
        descriptor.Field(f => f.Guid).Type<DefaultSortEnumType>();
        descriptor.Field(f => f.Description).Type<DefaultSortEnumType>();
        descriptor.Field(f => f.VariableSymbol).Type<DefaultSortEnumType>();
        descriptor.Field(f => f.OrderNumber).Type<DefaultSortEnumType>();
        descriptor.Field(f => f.DateOfIssue).Type<DefaultSortEnumType>();
        descriptor.Field(f => f.DateOfAccountingEvent).Type<DefaultSortEnumType>();
        descriptor.Field(f => f.DateOfTaxing).Type<DefaultSortEnumType>();
        descriptor.Field(f => f.DateOfMaturity).Type<DefaultSortEnumType>();
        descriptor.Field(f => f.DateOfPayment).Type<DefaultSortEnumType>();
        // The amounts appear both with and without the Hc suffix, and each is its own sort key, so
        // a client picks which value to order by.
        descriptor.Field(f => f.TotalWithVatHc).Type<DefaultSortEnumType>();
        descriptor.Field(f => f.AmountToPayHc).Type<DefaultSortEnumType>();
        descriptor.Field(f => f.RemainingAmountToPayHc).Type<DefaultSortEnumType>();
        descriptor.Field(f => f.AmountToPay).Type<DefaultSortEnumType>();
        descriptor.Field(f => f.RemainingAmountToPay).Type<DefaultSortEnumType>();
        descriptor.Field(f => f.PartnerAddress).Type<IssuedInvoicePartnerAddressSortInputType>();
        descriptor.Field(f => f.DeliveryAddress).Type<IssuedInvoiceDeliveryAddressSortInputType>();
        descriptor.Field(f => f.Currency).Type<CurrencySubSortInputType>();
        descriptor.Field(f => f.Centre).Type<CentreSubSortInputType>();
        descriptor.Field(f => f.JobOrder).Type<JobOrderSubSortInputType>();
        descriptor.Field(f => f.Operation).Type<OperationSubSortInputType>();
        // Date and time of the last change are separate fields. Ordering by both takes two entries
        // in the order list, date first, so that time only breaks ties within one date.
        descriptor.Field(f => f.LastChangeDate).Type<DefaultSortEnumType>();
        descriptor.Field(f => f.LastChangeTime).Type<DefaultSortEnumType>();
    }
}
