/*
 * Builds the GraphQL sort input for accounting journal entries (IJournalAcc), so clients can order
 * journal queries by the fields listed below. Scalar fields take an ascending or descending
 * choice. Linked records (credit and debit accounts, centre, job order, operation, currency and
 * company) are sorted through their own nested sort input types. HotChocolate calls Configure
 * while building the schema.
 */
using HotChocolate.Data.Sorting;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Accounting;
using Sollaren.S3Api.GraphQL.SortInputTypes.Agenda.AddressBook;
using Sollaren.S3Api.GraphQL.SortInputTypes.Agenda.CodeList;

namespace Sollaren.S3Api.GraphQL.SortInputTypes.Agenda.Accounting
{
    public class JournalAccSortInputType : SortInputType<IJournalAcc>
    {
        protected override void Configure(ISortInputTypeDescriptor<IJournalAcc> descriptor)
        {
            // Only the fields declared below become sortable; without this call HotChocolate would
            // infer sort fields from every property of IJournalAcc.
            descriptor.BindFieldsExplicitly();

            descriptor.Field(_ => _.Id)
                .Type<DefaultSortEnumType>();

            descriptor.Field(_ => _.Year)
                .Type<DefaultSortEnumType>();

            descriptor.Field(_ => _.Date)
                .Type<DefaultSortEnumType>();

            descriptor.Field(_ => _.DateOfTaxing)
                .Type<DefaultSortEnumType>();

            descriptor.Field(_ => _.SrcDocumentNumber)
                .Type<DefaultSortEnumType>();

            descriptor.Field(_ => _.SrcDocumentType)
                .Type<DefaultSortEnumType>();

            descriptor.Field(_ => _.SrcDocumentId)
                .Type<DefaultSortEnumType>();

            // Credit and debit accounts share one nested account sort type, so both sides offer
            // the same sortable account fields.
            descriptor.Field(_ => _.AccountCredits)
                .Type<AccountChartSubSortInputType>();

            descriptor.Field(_ => _.AccountDebits)
                .Type<AccountChartSubSortInputType>();

            descriptor.Field(_ => _.Amount)
                .Type<DefaultSortEnumType>();

            descriptor.Field(_ => _.Centre)
                .Type<CentreSubSortInputType>();

            descriptor.Field(_ => _.JobOrder)
                .Type<JobOrderSubSortInputType>();

            descriptor.Field(_ => _.Operation)
                .Type<OperationSubSortInputType>();

            descriptor.Field(_ => _.PairingSymbol)
                .Type<DefaultSortEnumType>();

            descriptor.Field(_ => _.IdentificationNumber)
                .Type<DefaultSortEnumType>();

            descriptor.Field(_ => _.Currency)
                .Type<CurrencySubSortInputType>();

            descriptor.Field(_ => _.Company)
                .Type<CompanySubSortInputType>();

            // The last change is split into a date field and a time field, and each is sortable on
            // its own.
            descriptor.Field(_ => _.LastChangeDate)
                .Type<DefaultSortEnumType>();

            descriptor.Field(_ => _.LastChangeTime)
                .Type<DefaultSortEnumType>();
        }
    }
}
