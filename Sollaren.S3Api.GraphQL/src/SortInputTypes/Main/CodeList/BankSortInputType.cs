/*
 * Holds two sort inputs over the same bank model: a full one for bank lists and a reduced one that
 * other sort inputs nest to order by a bank's shortcut only, as ExchangeListSortInputType does.
 */
using HotChocolate.Data.Sorting;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Main.CodeList;
using System;

namespace Sollaren.S3Api.GraphQL.SortInputTypes.Main.CodeList
{
    class BankSortInputType : SortInputType<IBank>
    {
        protected override void Configure(ISortInputTypeDescriptor<IBank> descriptor)
        {
            descriptor.BindFieldsExplicitly();
            descriptor.Field(f => f.Name)
                .Type<DefaultSortEnumType>();
            descriptor.Field(f => f.ShortCut)
                .Type<DefaultSortEnumType>();
            descriptor.Field(f => f.Code)
                .Type<DefaultSortEnumType>();
            descriptor.Field(f => f.Swift)
                .Type<DefaultSortEnumType>();
            descriptor.Field(f => f.CountryCode)
                .Type<DefaultSortEnumType>();
        }
    }

    class BankSubSortInputType : SortInputType<IBank>
    {
        protected override void Configure(ISortInputTypeDescriptor<IBank> descriptor)
        {
            descriptor.BindFieldsExplicitly();
            // Both types bind IBank, so this one needs its own schema name; without it the two
            // would be registered under the same default name.
            descriptor.Name("BankSubSortInputType");
            descriptor.Field(f => f.ShortCut)
                .Type<DefaultSortEnumType>();
        }
    }
}
