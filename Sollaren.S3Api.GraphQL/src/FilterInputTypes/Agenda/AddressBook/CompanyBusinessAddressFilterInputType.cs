/*
 * Makes an IGpsAddress filterable in GraphQL by name, municipality and municipality postal code.
 * The two text fields use EqualNonEqualStringOperationFilterInputType, and the postal code goes
 * through its own sub-filter type from the main code lists. Only these three fields are bound, and
 * they can be combined with and/or.
 */
using HotChocolate.Data.Filters;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.AddressBook.Parts;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Main.CodeList;
using Sollaren.S3Api.GraphQL.FilterInputTypes.BaseFields;
using Sollaren.S3Api.GraphQL.FilterInputTypes.Main.CodeList;

namespace Sollaren.S3Api.GraphQL.FilterInputTypes.Agenda.AddressBook
{
    internal class CompanyBusinessAddressFilterInputType : FilterInputType<IGpsAddress>
    {
        protected override void Configure(IFilterInputTypeDescriptor<IGpsAddress> descriptor)
        {
            {
                // Any other IGpsAddress property, GPS data included, is not filterable unless it
                // is declared here.
                descriptor.BindFieldsExplicitly();

                descriptor
                    .Field(_ => _.Name)
                        .Type<EqualNonEqualStringOperationFilterInputType>();
                descriptor
                    .Field(_ => _.Municipality)
                        .Type<EqualNonEqualStringOperationFilterInputType>();
                // The postal code is a related record, so conditions go through its sub-filter
                // type rather than a scalar comparison.
                descriptor
                    .Field<IMunicipalityPostalCode>(_ => _.MunicipalityPostalCode)
                        .Type<MunicipalityPostalCodeSubFilterInputType>();

                descriptor.AllowAnd().AllowOr();
            }
        }
    }
}
