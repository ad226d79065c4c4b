/*
 * Selects the identifier used for a company's ISDOC PLU, numbered like CompanyIsdocCatalogue, so
 * the default 0 is no member.
 */
namespace Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.AddressBook
{
    public enum CompanyIsdocPlu
    {
        FirstIdentifier = 1,       //irpIdentifikátor1
        SecondIdentifier = 2,      //irpIdentifikátor2
        ThirdIdentifier = 3,       //irpIdentifikátor3
        IdentifierPuchaser = 9,    //irpIdentifikátorOdběratel
    }
}
