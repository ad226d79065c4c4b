/*
 * Lets clients sort shipping entries by name or shortcut, each ascending or descending; no other
 * field is sortable because binding is explicit.
 */
using HotChocolate.Data.Sorting;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Main.CodeList;
using System;

namespace Sollaren.S3Api.GraphQL.SortInputTypes.Main.CodeList
{
    class ShippingSortInputType : SortInputType<IShipping>
    {
        protected override void Configure(ISortInputTypeDescriptor<IShipping> descriptor)
        {
            descriptor.BindFieldsExplicitly();
            descriptor.Field(f => f.Name)
                .Type<DefaultSortEnumType>();
            descriptor.Field(f => f.ShortCut)
                .Type<DefaultSortEnumType>();
        }
    }
}
