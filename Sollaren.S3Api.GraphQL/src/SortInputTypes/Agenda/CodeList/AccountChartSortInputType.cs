/*
 * Declares two sort inputs over IAccountChart. The full one sorts by name, year, account and
 * last-change date and time. The reduced one exposes only Account and is nested by other sort
 * inputs under their account fields.
 */
using HotChocolate.Data.Sorting;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.GraphQL.SortInputTypes.Agenda.AddressBook;

namespace Sollaren.S3Api.GraphQL.SortInputTypes.Agenda.CodeList;

internal class AccountChartSortInputType
    : SortInputType<IAccountChart>
{
    protected override void Configure(ISortInputTypeDescriptor<IAccountChart> descriptor)
    {
        descriptor.BindFieldsExplicitly();

        descriptor
            .Field(f => f.Name)
            .Type<DefaultSortEnumType>();

        descriptor
            .Field(f => f.Year)
            .Type<DefaultSortEnumType>();

        descriptor
            .Field(f => f.Account)
            .Type<DefaultSortEnumType>();

        descriptor
            .Field(f => f.LastChangeDate)
            .Type<DefaultSortEnumType>();

        descriptor
            .Field(f => f.LastChangeTime)
            .Type<DefaultSortEnumType>();
    }
}

/// <summary>
/// Other sort inputs nest this type under their account fields, such as AccountDebits,
/// AccountCredits and PrimaryAccount, so accountDebits: { account: ASC } orders the parent records
/// by their debit account.
/// </summary>
internal class AccountChartSubSortInputType
    : SortInputType<IAccountChart>
{
    protected override void Configure(ISortInputTypeDescriptor<IAccountChart> descriptor)
    {
        descriptor.BindFieldsExplicitly();

        // Both types bind IAccountChart, so this one needs its own GraphQL name to stay distinct
        // from AccountChartSortInputType in the schema.
        descriptor
            .Name(nameof(AccountChartSubSortInputType));

        descriptor
            .Field(_ => _.Account)
            .Type<DefaultSortEnumType>();
    }
}
