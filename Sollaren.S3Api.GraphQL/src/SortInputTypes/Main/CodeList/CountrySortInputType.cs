/*
 * Lets clients sort countries by code, VAT code, name or Czech name, each ascending or descending,
 * and by no other field since binding is explicit.
 */
using HotChocolate.Data.Sorting;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Main.CodeList;
using System;

namespace Sollaren.S3Api.GraphQL.SortInputTypes.Main.CodeList
{
    class CountrySortInputType : SortInputType<ICountry>
    {
        protected override void Configure(ISortInputTypeDescriptor<ICountry> descriptor)
        {
            descriptor.BindFieldsExplicitly();
            descriptor.Field(f => f.Code)
                .Type<DefaultSortEnumType>();
            descriptor.Field(f => f.CodeVat)
                .Type<DefaultSortEnumType>();
            descriptor.Field(f => f.Name)
                .Type<DefaultSortEnumType>();
            // The two name fields sort independently, so a client chooses which name to order by.
            descriptor.Field(f => f.NameCzech)
                .Type<DefaultSortEnumType>();
        }
    }
}
