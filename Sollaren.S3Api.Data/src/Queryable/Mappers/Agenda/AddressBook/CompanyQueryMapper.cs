/*
 * Sets up query mapping for ICompany with four MapWhereAndSort pairs. The address group id is an
 * int. The name, municipality and postal code all come from the business address, and the postal
 * code sits one level deeper under MunicipalityPostalCode.
 */
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.AddressBook;
using Sollaren.S3Api.Data.Queryable.ExpressionPrediction.Interfaces;
using System;

namespace Sollaren.S3Api.Data.Queryable.Mappers.Agenda.AddressBook;

public class CompanyQueryMapper : QueryMapper<ICompany>
{
    public CompanyQueryMapper(Type entityType) : base(entityType)
    {
        MapWhereAndSort<int>(_ => _.AddressGroup.Id, "AddressGroup_FK");
        MapWhereAndSort<string>(_ => _.BusinessAddress.Name, "BusinessName");
        MapWhereAndSort<string>(_ => _.BusinessAddress.Municipality, "BusinessMunicipality");
        MapWhereAndSort<string>(_ => _.BusinessAddress.MunicipalityPostalCode.PostalCode, "BusinessPostalCode");
    }
}
