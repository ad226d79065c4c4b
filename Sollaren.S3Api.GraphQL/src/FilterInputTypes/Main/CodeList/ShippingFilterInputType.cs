/*
 * Lets a query filter shipping entries by name or short cut, with exact equal or not-equal matches
 * on each.
 */
using HotChocolate.Data.Filters;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Main.CodeList;
using Sollaren.S3Api.GraphQL.FilterInputTypes.BaseFields;

namespace Sollaren.S3Api.GraphQL.FilterInputTypes.Main.CodeList
{
    internal class ShippingFilterInputType : FilterInputType<IShipping>
    {
        protected override void Configure(IFilterInputTypeDescriptor<IShipping> descriptor)
        {
            // Explicit binding keeps all other IShipping properties out of the filter input.
            descriptor.BindFieldsExplicitly();

            descriptor
                .Field(_ => _.Name)
                .Type<EqualNonEqualStringOperationFilterInputType>()
                ;
            descriptor
                .Field(_ => _.ShortCut)
                .Type<EqualNonEqualStringOperationFilterInputType>()
                ;
        }
    }
}
