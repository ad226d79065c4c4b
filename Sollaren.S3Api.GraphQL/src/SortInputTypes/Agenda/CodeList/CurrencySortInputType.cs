/*
 * Declares the full sort input for ICurrency, ordering by code, country and last change. It also
 * declares a sub type limited to Code, for use when another sort input nests a currency field.
 */
using HotChocolate.Data.Sorting;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;

namespace Sollaren.S3Api.GraphQL.SortInputTypes.Agenda.CodeList;

internal class CurrencySortInputType
    : SortInputType<ICurrency>
{
    protected override void Configure(ISortInputTypeDescriptor<ICurrency> descriptor)
    {
        descriptor.BindFieldsExplicitly();

        descriptor
            .Field(f => f.Code)
            .Type<DefaultSortEnumType>();

        descriptor
            .Field(f => f.Country)
            .Type<DefaultSortEnumType>();

        descriptor
            .Field(f => f.LastChange)
            .Type<DefaultSortEnumType>();
    }
}

internal class CurrencySubSortInputType
    : SortInputType<ICurrency>
{
    protected override void Configure(ISortInputTypeDescriptor<ICurrency> descriptor)
    {
        descriptor.BindFieldsExplicitly();

        // The explicit name separates this type from CurrencySortInputType; both bind ICurrency
        // and would otherwise compete for one schema name.
        descriptor
            .Name(nameof(CurrencySubSortInputType));

        descriptor
            .Field(f => f.Code)
            .Type<DefaultSortEnumType>();
    }
}
