/*
 * Makes price levels sortable by shortcut, name and last change, and by their currency.
 */
using HotChocolate.Data.Sorting;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;

namespace Sollaren.S3Api.GraphQL.SortInputTypes.Agenda.CodeList;

internal class PriceLevelSortInputType : SortInputType<IPriceLevel>
{
    protected override void Configure(ISortInputTypeDescriptor<IPriceLevel> descriptor)
    {
        descriptor.BindFieldsExplicitly();

        descriptor.Field(f => f.ShortCut).Type<DefaultSortEnumType>();
        descriptor.Field(f => f.Name).Type<DefaultSortEnumType>();
        // Currency is a linked object, so it is sorted through the fields of the nested sub type.
        descriptor.Field(f => f.Currency).Type<CurrencySubSortInputType>();
        descriptor.Field(f => f.LastChange).Type<DefaultSortEnumType>();
    }
}
