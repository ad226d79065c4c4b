/*
 * Declares two sort inputs over IBankAccountCashBox. The full one orders records by year,
 * shortcut, description, primary account and last-change date and time. The sub type offers only
 * ShortCut for nesting.
 */
using HotChocolate.Data.Sorting;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.GraphQL.SortInputTypes.Agenda.AddressBook;

namespace Sollaren.S3Api.GraphQL.SortInputTypes.Agenda.CodeList;

internal class BankAccountCashBoxSortInputType
    : SortInputType<IBankAccountCashBox>
{
    protected override void Configure(ISortInputTypeDescriptor<IBankAccountCashBox> descriptor)
    {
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

        // PrimaryAccount nests AccountChartSubSortInputType, so primaryAccount: { account: DESC }
        // orders records by the primary account's Account value, descending.
        descriptor
            .Field(f => f.PrimaryAccount)
            .Type<AccountChartSubSortInputType>();

        descriptor
            .Field(f => f.LastChangeDate)
            .Type<DefaultSortEnumType>();

        descriptor
            .Field(f => f.LastChangeTime)
            .Type<DefaultSortEnumType>();
    }
}

internal class BankAccountCashBoxSubSortInputType
    : SortInputType<IBankAccountCashBox>
{
    protected override void Configure(ISortInputTypeDescriptor<IBankAccountCashBox> descriptor)
    {
        descriptor.BindFieldsExplicitly();

        // A separate name is needed because this type and BankAccountCashBoxSortInputType both
        // bind IBankAccountCashBox.
        descriptor
            .Name(nameof(BankAccountCashBoxSubSortInputType));

        descriptor
            .Field(f => f.ShortCut)
            .Type<DefaultSortEnumType>();
    }
}
