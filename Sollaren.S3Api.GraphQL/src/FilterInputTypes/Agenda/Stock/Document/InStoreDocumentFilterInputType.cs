/*
 * Declares which in-store stock document fields GraphQL clients may filter on. It follows the
 * order document filter's pattern: explicit binding, project operation inputs for ids and strings,
 * convention-inferred operators for year, dates and totals, and nested sub-filters for addresses
 * and job order. The partner-address sub-filter is defined in this file.
 */
using HotChocolate.Data.Filters;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Base;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Stock.Document;
using Sollaren.S3Api.GraphQL.FilterInputTypes.Agenda.CodeList;
using Sollaren.S3Api.GraphQL.FilterInputTypes.AddressBook;
using Sollaren.S3Api.GraphQL.FilterInputTypes.Agenda.Base;
using Sollaren.S3Api.GraphQL.FilterInputTypes.BaseFields;

namespace Sollaren.S3Api.GraphQL.FilterInputTypes.Agenda.Stock.Document;

public class InStoreDocumentFilterInputType : FilterInputType<IInStoreDocument>
{
    protected override void Configure(IFilterInputTypeDescriptor<IInStoreDocument> descriptor)
    {
        // Only the members listed below become filter fields.
        descriptor.BindFieldsExplicitly();

        descriptor
            .Field(f => f.Year);

        descriptor
            .Field(f => f.Id)
            .Type<IdOperationFilterInputType>();

        descriptor
            .Field(f => f.DocumentNumber)
            .Type<EqualNonEqualStringOperationFilterInputType>();

        // As in ArticleFilterInputType, Guid uses HotChocolate's built-in UUID operation input, so
        // values are written as GraphQL UUIDs.
        descriptor
            .Field(f => f.Guid)
            .Type<HotChocolate.Data.Filters.UuidOperationFilterInputType>();

        descriptor
            .Field(f => f.Description)
            .Type<EqualNonEqualStringOperationFilterInputType>();

        descriptor
            .Field(f => f.OrderNumber)
            .Type<EqualNonEqualStringOperationFilterInputType>();

        descriptor
            .Field(f => f.VariableSymbol)
            .Type<EqualNonEqualStringOperationFilterInputType>();

        descriptor
            .Field(f => f.DateOfIssue);

        descriptor
            .Field(f => f.DateOfStockMovement);

        descriptor
            .Field(f => f.TotalWithVatHc);

        descriptor
            .Field(f => f.TotalPurchasePrice);

        // CashVoucherId is treated as an identifier and shares Id's operation input instead of the
        // convention-inferred one.
        descriptor
            .Field(f => f.CashVoucherId)
            .Type<IdOperationFilterInputType>();

        descriptor
            .Field(f => f.PartnerAddress)
            .Type<InStoreDocumentPartnerAddressFilterInputType>();

        descriptor
            .Field(f => f.DeliveryAddress)
            .Type<InStoreDocumentDeliveryAddressFilterInputType>();

        descriptor
            .Field(f => f.JobOrder)
            .Type<JobOrderSubFilterInputType>();

        // The last change is filtered as separate date and time parts, using date-only and
        // time-only operators.
        descriptor
           .Field(f => f.LastChangeDate)
           .Type<DateOnlyFilterInputType>();

        descriptor
            .Field(f => f.LastChangeTime)
            .Type<TimeOnlyFilterInputType>();

        descriptor
            .AllowAnd(true)
            .AllowOr(true)
            ;
    }
}

/// <summary>
/// Unlike the order partner-address filter, this one also allows filtering by IdentificationNumber.
/// Its explicit name prevents a clash with that type, which wraps the same IPartnerAddress.
/// </summary>
internal class InStoreDocumentPartnerAddressFilterInputType : FilterInputType<IPartnerAddress>
{
    protected override void Configure(IFilterInputTypeDescriptor<IPartnerAddress> descriptor)
    {
        descriptor.BindFieldsExplicitly();

        descriptor
            .Name("InStoreDocumentPartnerAddressFilterInput");

        descriptor
            .Field(_ => _.Company)
            .Type<CompanySubFilterInputType>();

        descriptor
            .Field(_ => _.BusinessAddress)
            .Type<AddressFilterInputType>();

        descriptor
            .Field(_ => _.IdentificationNumber)
            .Type<EqualNonEqualStringOperationFilterInputType>();

        // This lets clients combine company, address and identification number conditions with
        // and/or.
        descriptor
            .AllowAnd(true)
            .AllowOr(true);
    }
}
