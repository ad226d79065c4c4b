/*
 * Declares which order-document fields GraphQL clients may filter on and with which operation
 * inputs. Year, dates and totals take operators that HotChocolate infers from their types. The
 * four string fields use the project's EqualNonEqualStringOperationFilterInputType. Address,
 * currency, centre, job order and operation fields nest their own sub-filters, and the
 * partner-address one is defined in this file.
 */
using HotChocolate.Data.Filters;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Base;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Order;
using Sollaren.S3Api.GraphQL.FilterInputTypes.Agenda.CodeList;
using Sollaren.S3Api.GraphQL.FilterInputTypes.AddressBook;
using Sollaren.S3Api.GraphQL.FilterInputTypes.Agenda.Base;
using Sollaren.S3Api.GraphQL.FilterInputTypes.BaseFields;

namespace Sollaren.S3Api.GraphQL.FilterInputTypes.Agenda.Order;

public class OrderDocumentFilterInputType : FilterInputType<IOrderDocument>
{
    protected override void Configure(IFilterInputTypeDescriptor<IOrderDocument> descriptor)
    {
        // Without explicit binding, every public member of IOrderDocument would be exposed, so
        // only the fields listed below are filterable.
        descriptor.BindFieldsExplicitly();

        // A field given no Type gets its operation input from HotChocolate's conventions for the
        // member's CLR type.
        descriptor
            .Field(f => f.Year);

        // Id uses the project's IdOperationFilterInputType instead of the convention-inferred
        // input.
        descriptor
            .Field(f => f.Id)
            .Type<IdOperationFilterInputType>();

        descriptor
            .Field(f => f.DocumentNumber)
            .Type<EqualNonEqualStringOperationFilterInputType>();

        descriptor
            .Field(f => f.Description)
            .Type<EqualNonEqualStringOperationFilterInputType>();

        descriptor
            .Field(f => f.ReceivedDocumentNumber)
            .Type<EqualNonEqualStringOperationFilterInputType>();

        descriptor
            .Field(f => f.VariableSymbol)
            .Type<EqualNonEqualStringOperationFilterInputType>();

        descriptor
            .Field(f => f.DateOfIssue);

        descriptor
            .Field(f => f.DateOfSettleFirst);

        descriptor
            .Field(f => f.DateOfSettleBy);

        descriptor
            .Field(f => f.DateOfSettled);

        descriptor
            .Field(f => f.TotalWithVatHc);

        descriptor
            .Field(f => f.TotalWithVat);

        // Nested filters match an order when its related object satisfies the inner conditions,
        // for example a company condition inside partnerAddress.
        descriptor
            .Field(f => f.PartnerAddress)
            .Type<OrderDocumentPartnerAddressFilterInputType>();

        descriptor
            .Field(f => f.DeliveryAddress)
            .Type<OrderDocumentDeliveryAddressFilterInputType>();

        descriptor
            .Field(f => f.Currency)
            .Type<CurrencySubFilterInputType>();

        descriptor
            .Field(f => f.Centre)
            .Type<CentreSubFilterInputType>();

        descriptor
            .Field(f => f.JobOrder)
            .Type<JobOrderSubFilterInputType>();

        descriptor
            .Field(f => f.Operation)
            .Type<OperationSubFilterInputType>();

        // The last change is filtered as separate date and time parts, each with its own
        // operators.
        descriptor
            .Field(f => f.LastChangeDate)
            .Type<DateOnlyFilterInputType>();

        descriptor
            .Field(f => f.LastChangeTime)
            .Type<TimeOnlyFilterInputType>();

        // This enables and/or lists, so several field conditions can be combined in one filter.
        descriptor
            .AllowAnd(true)
            .AllowOr(true)
            ;
    }
}

/// <summary>
/// The partner-address filter for orders exposes only company and business address. Its explicit
/// name keeps it apart from InStoreDocumentPartnerAddressFilterInput, which binds the same
/// IPartnerAddress.
/// </summary>
internal class OrderDocumentPartnerAddressFilterInputType : FilterInputType<IPartnerAddress>
{
    protected override void Configure(IFilterInputTypeDescriptor<IPartnerAddress> descriptor)
    {
        descriptor.BindFieldsExplicitly();

        descriptor
            .Name("OrderDocumentPartnerAddressFilterInput");

        descriptor
            .Field(_ => _.Company)
            .Type<CompanySubFilterInputType>();

        descriptor
            .Field(_ => _.BusinessAddress)
            .Type<AddressFilterInputType>();

        descriptor
            .AllowAnd(true)
            .AllowOr(true)
            ;
    }
}
