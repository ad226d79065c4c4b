/*
 * Lets IVatAccountingAcc entries be sorted by year, shortcut, type, description and the change
 * stamp.
 */
using HotChocolate.Data.Sorting;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;

namespace Sollaren.S3Api.GraphQL.SortInputTypes.Agenda.CodeList;

internal class VatAccountingAccSortInputType : SortInputType<IVatAccountingAcc>
{
    protected override void Configure(ISortInputTypeDescriptor<IVatAccountingAcc> descriptor)
    {
        descriptor.BindFieldsExplicitly();

        descriptor.Field(f => f.Year).Type<DefaultSortEnumType>();
        descriptor.Field(f => f.ShortCut).Type<DefaultSortEnumType>();
        descriptor.Field(f => f.Type).Type<DefaultSortEnumType>();
        descriptor.Field(f => f.Description).Type<DefaultSortEnumType>();
        // Date and time of the last change are separate fields, so a client wanting chronological
        // order lists both, date before time, because the sort input applies its entries in the
        // order given.
        descriptor.Field(f => f.LastChangeDate).Type<DefaultSortEnumType>();
        descriptor.Field(f => f.LastChangeTime).Type<DefaultSortEnumType>();
    }
}
