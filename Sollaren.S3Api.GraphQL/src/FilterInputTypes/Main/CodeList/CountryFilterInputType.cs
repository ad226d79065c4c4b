/*
 * Lets a query filter countries by code, VAT code, name and Czech name, each through exact equal
 * or not-equal string matches.
 */
using HotChocolate.Data.Filters;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Main.CodeList;
using Sollaren.S3Api.GraphQL.FilterInputTypes.BaseFields;

namespace Sollaren.S3Api.GraphQL.FilterInputTypes.Main.CodeList
{
    internal class CountryFilterInputType : FilterInputType<ICountry>
    {
        protected override void Configure(IFilterInputTypeDescriptor<ICountry> descriptor)
        {
            // Binding explicitly keeps the filter to these four fields; a condition on any other
            // ICountry property is rejected by schema validation.
            descriptor.BindFieldsExplicitly();

            descriptor
                .Field(_ => _.Code)
                .Type<EqualNonEqualStringOperationFilterInputType>()
                ;
            descriptor
                .Field(_ => _.CodeVat)
                .Type<EqualNonEqualStringOperationFilterInputType>()
                ;
            descriptor
                .Field(_ => _.Name)
                .Type<EqualNonEqualStringOperationFilterInputType>()
                ;
            descriptor
                .Field(_ => _.NameCzech)
                .Type<EqualNonEqualStringOperationFilterInputType>()
                ;
        }
    }
}
