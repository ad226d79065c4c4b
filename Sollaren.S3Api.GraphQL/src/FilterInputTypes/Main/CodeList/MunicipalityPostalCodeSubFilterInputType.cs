/*
 * Gives a reduced IMunicipalityPostalCode filter whose only field is the postal code, matched by
 * exact equality or inequality.
 */
using HotChocolate.Data.Filters;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Main.CodeList;
using Sollaren.S3Api.GraphQL.FilterInputTypes.BaseFields;

namespace Sollaren.S3Api.GraphQL.FilterInputTypes.Main.CodeList
{
    internal class MunicipalityPostalCodeSubFilterInputType : FilterInputType<IMunicipalityPostalCode>
    {
        protected override void Configure(IFilterInputTypeDescriptor<IMunicipalityPostalCode> descriptor)
        {
            descriptor.BindFieldsExplicitly();
            // A distinct name is needed because the fuller postal-code filter is built over the
            // same interface.
            descriptor.Name(nameof(MunicipalityPostalCodeSubFilterInputType));

            descriptor
                .Field(_ => _.PostalCode)
                .Type<EqualNonEqualStringOperationFilterInputType>()
                ;
        }
    }
}
