/*
 * Lets clients sort combined nomenclature entries by name or code, each ascending or descending,
 * and by no other field because binding is explicit.
 */
using HotChocolate.Data.Sorting;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Main.CodeList;
using System;

namespace Sollaren.S3Api.GraphQL.SortInputTypes.Main.CodeList
{
    class CombinedNomenclatureSortInputType : SortInputType<ICombinedNomenclature>
    {
        protected override void Configure(ISortInputTypeDescriptor<ICombinedNomenclature> descriptor)
        {
            descriptor.BindFieldsExplicitly();
            descriptor.Field(f => f.Name)
                .Type<DefaultSortEnumType>();
            descriptor.Field(f => f.Code)
               .Type<DefaultSortEnumType>();
        }
    }
}
