/*
 * Builds the filter input that clients use to query issued invoices. Identifiers and text fields
 * get specific operation types, while dates and amounts use the default filters for their property
 * types. Linked records such as currency, centre, job order and operation are matched through
 * sub-filters. The partner address has its own filter type here, named so it stays distinct from
 * the received-invoice variant over the same address interface.
 */
using HotChocolate.Data.Filters;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Invoicing;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Invoicing.Parts;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.GraphQL.FilterInputTypes.BaseFields;
using Sollaren.S3Api.GraphQL.FilterInputTypes.Agenda.Base;
using Sollaren.S3Api.GraphQL.FilterInputTypes.Agenda.CodeList;
using Sollaren.S3Api.GraphQL.FilterInputTypes.AddressBook;

namespace Sollaren.S3Api.GraphQL.FilterInputTypes.Agenda.Invoicing;

public class IssuedInvoiceFilterInputType : FilterInputType<IIssuedInvoice>
{
    protected override void Configure(IFilterInputTypeDescriptor<IIssuedInvoice> descriptor)
    {
        // Explicit binding means any invoice property not listed below cannot be filtered, so a
        // new filterable field must be added here.
        descriptor.BindFieldsExplicitly();

        descriptor.Field(f => f.Year);
        descriptor.Field(f => f.Id).Type<IdOperationFilterInputType>();
        descriptor.Field(f => f.DocumentNumber).Type<EqualNonEqualStringOperationFilterInputType>();
        descriptor.Field(f => f.Guid).Type<GuidOperationFilterInputType>();
        descriptor.Field(f => f.Description).Type<EqualNonEqualStringOperationFilterInputType>();
        descriptor.Field(f => f.VariableSymbol).Type<EqualNonEqualStringOperationFilterInputType>();
        descriptor.Field(f => f.OrderNumber).Type<EqualNonEqualStringOperationFilterInputType>();

        // The date and amount fields set no Type, so their operations follow the default
        // convention for each property's type.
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

        // The partner and delivery addresses use separate filter types; the partner one reaches
        // into the company, identification number and business address.
        descriptor.Field(f => f.PartnerAddress).Type<IssuedInvoicePartnerAddressFilterInputType>();
        descriptor.Field(f => f.DeliveryAddress).Type<IssuedInvoiceDeliveryAddressFilterInputType>();

        descriptor.Field(f => f.Currency).Type<CurrencySubFilterInputType>();
        descriptor.Field(f => f.Centre).Type<CentreSubFilterInputType>();
        descriptor.Field(f => f.JobOrder).Type<JobOrderSubFilterInputType>();
        descriptor.Field(f => f.Operation).Type<OperationSubFilterInputType>();

        descriptor.Field(f => f.LastChangeDate).Type<DateOnlyFilterInputType>();
        descriptor.Field(f => f.LastChangeTime).Type<TimeOnlyFilterInputType>();

        // Lets clients combine conditions on these fields in and/or lists.
        descriptor.AllowAnd().AllowOr();
    }
}

internal class IssuedInvoicePartnerAddressFilterInputType : FilterInputType<IPartnerAddress>
{
    protected override void Configure(IFilterInputTypeDescriptor<IPartnerAddress> descriptor)
    {
        descriptor.BindFieldsExplicitly();
        // This fixed name avoids a schema clash with ReceivedInvoicePartnerAddressFilterInputType,
        // which also filters IPartnerAddress.
        descriptor.Name("IssuedInvoicePartnerAddressFilterInput");
        descriptor.Field(_ => _.Company).Type<CompanySubFilterInputType>();
        descriptor.Field(_ => _.IdentificationNumber).Type<EqualNonEqualStringOperationFilterInputType>();
        descriptor.Field(_ => _.BusinessAddress).Type<AddressFilterInputType>();
        descriptor.AllowAnd().AllowOr();
    }
}
