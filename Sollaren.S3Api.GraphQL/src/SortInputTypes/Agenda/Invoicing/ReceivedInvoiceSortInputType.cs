/*
 * Defines the GraphQL sort input for received invoices. It follows the issued-invoice sort input:
 * scalar fields use the default ascending or descending enum, and partner address and code-list
 * references sort through nested types. It differs in three ways: ReceivedDocumentNumber takes the
 * place of OrderNumber, there is no delivery address, and the partner address uses the
 * received-invoice variant. Explicit binding limits sorting to the fields listed.
 */
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Invoicing;
using Sollaren.S3Api.GraphQL.SortInputTypes.Agenda.Base;
using Sollaren.S3Api.GraphQL.SortInputTypes.Agenda.CodeList;
using Sollaren.S3Api.GraphQL.SortInputTypes.Agenda.Invoicing.Parts;

namespace Sollaren.S3Api.GraphQL.SortInputTypes.Agenda.Invoicing;

internal class ReceivedInvoiceSortInputType : SortInputType<IReceivedInvoice>
{
    protected override void Configure(ISortInputTypeDescriptor<IReceivedInvoice> descriptor)
    {
        descriptor.BindFieldsExplicitly();

        descriptor.Field(f => f.Id).Type<DefaultSortEnumType>();
        descriptor.Field(f => f.Year).Type<DefaultSortEnumType>();
        descriptor.Field(f => f.Id).Type<DefaultSortEnumType>();
        descriptor.Field(f => f.DocumentNumber).Type<DefaultSortEnumType>();
        descriptor.Field(f => f.Guid).Type<DefaultSortEnumType>();
        descriptor.Field(f => f.Description).Type<DefaultSortEnumType>();
        descriptor.Field(f => f.VariableSymbol).Type<DefaultSortEnumType>();
        // This field replaces the OrderNumber key of issued invoices. Clients that share a sort
        // clause across both invoice kinds must handle the difference.
        descriptor.Field(f => f.ReceivedDocumentNumber).Type<DefaultSortEnumType>();
        descriptor.Field(f => f.DateOfIssue).Type<DefaultSortEnumType>();
        descriptor.Field(f => f.DateOfAccountingEvent).Type<DefaultSortEnumType>();
        descriptor.Field(f => f.DateOfTaxing).Type<DefaultSortEnumType>();
        descriptor.Field(f => f.DateOfMaturity).Type<DefaultSortEnumType>();
        descriptor.Field(f => f.DateOfPayment).Type<DefaultSortEnumType>();
        descriptor.Field(f => f.TotalWithVatHc).Type<DefaultSortEnumType>();
        descriptor.Field(f => f.AmountToPayHc).Type<DefaultSortEnumType>();
        descriptor.Field(f => f.RemainingAmountToPayHc).Type<DefaultSortEnumType>();
        descriptor.Field(f => f.AmountToPay).Type<DefaultSortEnumType>();
        descriptor.Field(f => f.RemainingAmountToPay).Type<DefaultSortEnumType>();
        // This type has its own partner address sort type, so the schema can evolve the
        // received-invoice partner sort without touching the issued one.
        descriptor.Field(f => f.PartnerAddress).Type<ReceivedInvoicePartnerAddressSortInputType>();
        descriptor.Field(f => f.Currency).Type<CurrencySubSortInputType>();
        descriptor.Field(f => f.Centre).Type<CentreSubSortInputType>();
        descriptor.Field(f => f.JobOrder).Type<JobOrderSubSortInputType>();
        descriptor.Field(f => f.Operation).Type<OperationSubSortInputType>();
        // Date and time are separate keys. Listing date then time in the order list gives ordering
        // by the full change moment.
        descriptor.Field(f => f.LastChangeDate).Type<DefaultSortEnumType>();
        descriptor.Field(f => f.LastChangeTime).Type<DefaultSortEnumType>();
    }
}
