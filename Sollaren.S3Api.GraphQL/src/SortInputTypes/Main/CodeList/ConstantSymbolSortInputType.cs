/*
 * Lets clients sort constant symbols by code or description, each ascending or descending;
 * explicit binding keeps every other field out of the sort input.
 */
using HotChocolate.Data.Sorting;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Main.CodeList;
using System;

namespace Sollaren.S3Api.GraphQL.SortInputTypes.Main.CodeList
{
    class ConstantSymbolSortInputType : SortInputType<IConstantSymbol>
    {
        protected override void Configure(ISortInputTypeDescriptor<IConstantSymbol> descriptor)
        {
            descriptor.BindFieldsExplicitly();
            descriptor.Field(f => f.Code)
                .Type<DefaultSortEnumType>();
            descriptor.Field(f => f.Description)
                .Type<DefaultSortEnumType>();
        }
    }
}
