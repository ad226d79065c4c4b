/*
 * Builds the GraphQL sort input for journal transactions (IJournalTr). Scalar fields take an
 * ascending or descending choice. The account movement, centre, job order, operation, currency and
 * company are sorted through nested sort input types. HotChocolate applies this configuration when
 * it builds the schema.
 */
using HotChocolate.Data.Sorting;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Accounting;
using Sollaren.S3Api.GraphQL.SortInputTypes.Agenda.AddressBook;
using Sollaren.S3Api.GraphQL.SortInputTypes.Agenda.CodeList;

namespace Sollaren.S3Api.GraphQL.SortInputTypes.Agenda.Accounting
{
    public class JournalTrSortInputType : SortInputType<IJournalTr>
    {
        protected override void Configure(ISortInputTypeDescriptor<IJournalTr> descriptor)
        {
            // Explicit binding limits sorting to the fields declared here, so new properties on
            // IJournalTr stay unsortable until they are added.
            descriptor.BindFieldsExplicitly();

            descriptor.Field(_ => _.Id)
                .Type<DefaultSortEnumType>();

            descriptor.Field(_ => _.Year)
                .Type<DefaultSortEnumType>();

            descriptor.Field(_ => _.Date)
                .Type<DefaultSortEnumType>();

            descriptor.Field(_ => _.SrcDocumentNumber)
                .Type<DefaultSortEnumType>();

            // The account movement is ordered through its own nested type rather than as a single
            // scalar value.
            descriptor.Field(_ => _.AccountMovement)
                .Type<AccountMovementSubSortInputType>();

            descriptor.Field(_ => _.Amount)
                .Type<DefaultSortEnumType>();

            descriptor.Field(_ => _.Centre)
                .Type<CentreSubSortInputType>();

            descriptor.Field(_ => _.JobOrder)
                .Type<JobOrderSubSortInputType>();

            descriptor.Field(_ => _.Operation)
                .Type<OperationSubSortInputType>();

            descriptor.Field(_ => _.VariableSymbol)
                .Type<DefaultSortEnumType>();

            descriptor.Field(_ => _.IdentificationNumber)
                .Type<DefaultSortEnumType>();

            descriptor.Field(_ => _.Currency)
                .Type<CurrencySubSortInputType>();

            descriptor.Field(_ => _.Company)
                .Type<CompanySubSortInputType>();

            descriptor.Field(_ => _.Type)
                .Type<DefaultSortEnumType>();
        }
    }
}
