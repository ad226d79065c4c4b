/*
 * Lets a query filter constant symbols by code or description, each through exact equal or
 * not-equal matches only.
 */
using HotChocolate.Data.Filters;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Main.CodeList;
using Sollaren.S3Api.GraphQL.FilterInputTypes.BaseFields;

namespace Sollaren.S3Api.GraphQL.FilterInputTypes.Main.CodeList
{
    internal class ConstantSymbolFilterInputType : FilterInputType<IConstantSymbol>
    {
        protected override void Configure(IFilterInputTypeDescriptor<IConstantSymbol> descriptor)
        {
            // Other IConstantSymbol properties are left unfilterable because fields are bound
            // explicitly.
            descriptor.BindFieldsExplicitly();

            descriptor
                .Field(_ => _.Code)
                .Type<EqualNonEqualStringOperationFilterInputType>()
                ;
            descriptor
                .Field(_ => _.Description)
                .Type<EqualNonEqualStringOperationFilterInputType>()
                ;
        }
    }
}
