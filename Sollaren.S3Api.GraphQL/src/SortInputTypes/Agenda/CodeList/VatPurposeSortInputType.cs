/*
 * Sort input for VAT purposes, allowing ordering by shortcut and description only.
 */
using HotChocolate.Data.Sorting;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;

namespace Sollaren.S3Api.GraphQL.SortInputTypes.Agenda.CodeList
{
    internal class VatPurposeSortInputType : SortInputType<IVatPurpose>
    {
        protected override void Configure(ISortInputTypeDescriptor<IVatPurpose> descriptor)
        {
            // Explicit binding hides every IVatPurpose property except the two declared below.
            descriptor.BindFieldsExplicitly();

            descriptor.Field(f => f.ShortCut)
                .Type<DefaultSortEnumType>();

            descriptor.Field(f => f.Description)
                .Type<DefaultSortEnumType>();
        }
    }
}
