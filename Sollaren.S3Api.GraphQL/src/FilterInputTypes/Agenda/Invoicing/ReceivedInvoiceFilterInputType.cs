/*
 * Builds the filter input that clients use to query received invoices. It mirrors the
 * issued-invoice filter field for field, with three differences: it filters the received document
 * number instead of an order number, uses the Uuid operation type for Guid, and has no delivery
 * address. Only the listed fields are exposed, and linked code-list records are matched through
 * sub-filters. The partner address gets its own separately named filter type.
 */
using HotChocolate.Data;
using HotChocolate.Data.Filters;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Invoicing;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Invoicing.Parts;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.GraphQL.FilterInputTypes.BaseFields;
using Sollaren.S3Api.GraphQL.FilterInputTypes.Agenda.Base;
using Sollaren.S3Api.GraphQL.FilterInputTypes.Agenda.CodeList;
using Sollaren.S3Api.GraphQL.FilterInputTypes.AddressBook;

namespace Sollaren.S3Api.GraphQL.FilterInputTypes.Agenda.Invoicing;

public class ReceivedInvoiceFilterInputType : FilterInputType<IReceivedInvoice>
{
    protected override void Configure(IFilterInputTypeDescriptor<IReceivedInvoice> descriptor)
    {
        // Without this call every public property of IReceivedInvoice would be exposed; with it,
        // only the fields declared below are.
        descriptor.BindFieldsExplicitly();

        descriptor.Field(f => f.Year);
        descriptor.Field(f => f.Id).Type<IdOperationFilterInputType>();
        descriptor.Field(f => f.DocumentNumber).Type<EqualNonEqualStringOperationFilterInputType>();
        descriptor.Field(f => f.Guid).Type<UuidOperationFilterInputType>();
        descriptor.Field(f => f.Description).Type<EqualNonEqualStringOperationFilterInputType>();
        descriptor.Field(f => f.VariableSymbol).Type<EqualNonEqualStringOperationFilterInputType>();
        descriptor.Field(f => f.ReceivedDocumentNumber).Type<EqualNonEqualStringOperationFilterInputType>();

        // Dates and amounts set no Type and fall back to the default filter for their property
        // types.
        descriptor.Field(f => f.DateOfIssue);
        descriptor.Field(f => f.DateOfAccountingEvent);
        descriptor.Field(f => f.DateOfTaxing);
        descriptor.Field(f => f.DateOfMaturity);
        descriptor.Field(f => f.DateOfPayment);

        descriptor.Field(f => f.TotalWithVatHc);
        descriptor.Field(f => f.AmountToPayHc);
        descriptor.Field(f => f.RemainingAmountToPayHc);
        descriptor.Field(f => f.AmountToPay);
        descriptor.Field(f => f.RemainingAmountToPay);

        // Only the partner address is filterable here, routed through the received-invoice address
        // type defined below.
        descriptor.Field(f => f.PartnerAddress).Type<ReceivedInvoicePartnerAddressFilterInputType>();

        descriptor.Field(f => f.Currency).Type<CurrencySubFilterInputType>();
        descriptor.Field(f => f.Centre).Type<CentreSubFilterInputType>();
        descriptor.Field(f => f.JobOrder).Type<JobOrderSubFilterInputType>();
        descriptor.Field(f => f.Operation).Type<OperationSubFilterInputType>();

        descriptor.Field(f => f.LastChangeDate).Type<DateOnlyFilterInputType>();
        descriptor.Field(f => f.LastChangeTime).Type<TimeOnlyFilterInputType>();

        descriptor.AllowAnd().AllowOr();
    }
}

internal class ReceivedInvoicePartnerAddressFilterInputType : FilterInputType<IPartnerAddress>
{
    protected override void Configure(IFilterInputTypeDescriptor<IPartnerAddress> descriptor)
    {
        descriptor.BindFieldsExplicitly();
        // Named explicitly so it does not collide with IssuedInvoicePartnerAddressFilterInputType,
        // which covers the same IPartnerAddress interface.
        descriptor.Name("ReceivedInvoicePartnerAddressFilterInput");
        descriptor.Field(_ => _.Company).Type<CompanySubFilterInputType>();
        descriptor.Field(_ => _.IdentificationNumber).Type<EqualNonEqualStringOperationFilterInputType>();
        descriptor.Field(_ => _.BusinessAddress).Type<AddressFilterInputType>();
        descriptor.AllowAnd().AllowOr();
    }
}
