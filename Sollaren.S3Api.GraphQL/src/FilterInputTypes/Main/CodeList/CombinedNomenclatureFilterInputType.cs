/*
 * Lets a query filter combined nomenclature entries by name or code, each matched only exactly or
 * by inequality.
 */
using HotChocolate.Data.Filters;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Main.CodeList;
using Sollaren.S3Api.GraphQL.FilterInputTypes.BaseFields;

namespace Sollaren.S3Api.GraphQL.FilterInputTypes.Main.CodeList
{
    internal class CombinedNomenclatureFilterInputType : FilterInputType<ICombinedNomenclature>
    {
        protected override void Configure(IFilterInputTypeDescriptor<ICombinedNomenclature> descriptor)
        {
            // Explicit binding keeps every other ICombinedNomenclature property out of the filter.
            descriptor.BindFieldsExplicitly();

            descriptor
                .Field(_ => _.Name)
                .Type<EqualNonEqualStringOperationFilterInputType>()
                ;
            descriptor
                .Field(_ => _.Code)
                .Type<EqualNonEqualStringOperationFilterInputType>()
                ;
        }
    }
}
