/*
 * Defines the GraphQL sort input for IAccountAssignmentTr records, letting clients order them
 * ascending or descending by year, shortcut, description and last-change date and time.
 */
using HotChocolate.Data.Sorting;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.GraphQL.SortInputTypes.Agenda.AddressBook;

namespace Sollaren.S3Api.GraphQL.SortInputTypes.Agenda.CodeList;

internal class AccountAssignmentTrSortInputType
    : SortInputType<IAccountAssignmentTr>
{
    protected override void Configure(ISortInputTypeDescriptor<IAccountAssignmentTr> descriptor)
    {
        // Without explicit binding, every IAccountAssignmentTr property would be open to sorting;
        // this limits sorting to the five fields below.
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
            .Field(f => f.LastChangeDate)
            .Type<DefaultSortEnumType>();

        descriptor
            .Field(f => f.LastChangeTime)
            .Type<DefaultSortEnumType>();
    }
}
