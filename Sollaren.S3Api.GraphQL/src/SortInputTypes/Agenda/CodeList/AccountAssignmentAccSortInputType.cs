/*
 * Defines the GraphQL sort input for IAccountAssignmentAcc records. Clients can order them
 * ascending or descending by year, shortcut, description, last-change date and time, and by the
 * account on the debit or credit side. The two account fields nest AccountChartSubSortInputType,
 * which exposes only Account.
 */
using HotChocolate.Data.Sorting;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.GraphQL.SortInputTypes.Agenda.AddressBook;

namespace Sollaren.S3Api.GraphQL.SortInputTypes.Agenda.CodeList;

internal class AccountAssignmentAccSortInputType
    : SortInputType<IAccountAssignmentAcc>
{
    protected override void Configure(ISortInputTypeDescriptor<IAccountAssignmentAcc> descriptor)
    {
        // Only the fields declared below become sortable, so an interface member stays unavailable
        // for sorting until it is added here.
        descriptor.BindFieldsExplicitly();

        descriptor
            .Field(f => f.Year)
            .Type<DefaultSortEnumType>();

        descriptor
            .Field(f => f.ShortCut)
            .Type<DefaultSortEnumType>();

        descriptor
            .Field(f => f.Description)
            .Type<DefaultSortEnumType>();

        descriptor
            .Field(f => f.AccountDebits)
            .Type<AccountChartSubSortInputType>();

        descriptor
            .Field(f => f.AccountCredits)
            .Type<AccountChartSubSortInputType>();

        descriptor
            .Field(f => f.LastChangeDate)
            .Type<DefaultSortEnumType>();

        descriptor
            .Field(f => f.LastChangeTime)
            .Type<DefaultSortEnumType>();
    }
}
