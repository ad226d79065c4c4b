/*
 * Selects the identifier used for a company's ISDOC catalogue number; values jump from 3 to 9 and
 * none is 0.
 */
namespace Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.AddressBook
{
    public enum CompanyIsdocCatalogue
    {
        FirstIdentifier = 1,       //priIdentifikátor1
        SecondIdentifier = 2,      //priIdentifikátor2
        ThirdIdentifier = 3,       //priIdentifikátor3
        IdentifierPuchaser = 9,    //priIdentifikátorOdběratel
    }
}
