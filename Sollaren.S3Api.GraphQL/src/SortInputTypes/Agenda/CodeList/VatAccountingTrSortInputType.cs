/*
 * Defines the sortable fields of IVatAccountingTr, the same set used for IVatAccountingAcc: year,
 * shortcut, type, description, and the change date and time.
 */
using HotChocolate.Data.Sorting;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;

namespace Sollaren.S3Api.GraphQL.SortInputTypes.Agenda.CodeList;

internal class VatAccountingTrSortInputType : SortInputType<IVatAccountingTr>
{
    protected override void Configure(ISortInputTypeDescriptor<IVatAccountingTr> descriptor)
    {
        descriptor.BindFieldsExplicitly();

        descriptor.Field(f => f.Year).Type<DefaultSortEnumType>();
        descriptor.Field(f => f.ShortCut).Type<DefaultSortEnumType>();
        descriptor.Field(f => f.Type).Type<DefaultSortEnumType>();
        descriptor.Field(f => f.Description).Type<DefaultSortEnumType>();
        // The change moment is split into two fields; to sort chronologically, a client sorts by
        // date and then by time in one sort list.
        descriptor.Field(f => f.LastChangeDate).Type<DefaultSortEnumType>();
        descriptor.Field(f => f.LastChangeTime).Type<DefaultSortEnumType>();
    }
}
