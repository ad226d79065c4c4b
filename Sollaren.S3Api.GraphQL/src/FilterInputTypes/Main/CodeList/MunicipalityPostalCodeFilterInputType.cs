/*
 * Lets a query filter postal-code records by postal code, municipality and post, each with exact
 * equal or not-equal string matches.
 */
using HotChocolate.Data.Filters;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Main.CodeList;
using Sollaren.S3Api.GraphQL.FilterInputTypes.BaseFields;

namespace Sollaren.S3Api.GraphQL.FilterInputTypes.Main.CodeList
{
    internal class MunicipalityPostalCodeFilterInputType : FilterInputType<IMunicipalityPostalCode>
    {
        protected override void Configure(IFilterInputTypeDescriptor<IMunicipalityPostalCode> descriptor)
        {
            // Explicit binding exposes only these three fields; unlike the sub-filter over the
            // same interface, this type sets no name of its own.
            descriptor.BindFieldsExplicitly();

            descriptor
                .Field(_ => _.PostalCode)
                .Type<EqualNonEqualStringOperationFilterInputType>()
                ;
            descriptor
                .Field(_ => _.Municipality)
                .Type<EqualNonEqualStringOperationFilterInputType>()
                ;
            descriptor
                .Field(_ => _.Post)
                .Type<EqualNonEqualStringOperationFilterInputType>()
                ;
        }
    }
}
