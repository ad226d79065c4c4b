/*
 * Chooses which article field serves as the product identifier in a company's ISDOC data;
 * numbering starts at 1, leaving default 0 unnamed.
 */
namespace Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.AddressBook
{
    public enum CompanyIsdocProductIdentifier
    {
        Description = 1, //cipiPopisPopisneDoplňkovéUdajePoloženkaFaktury
        Catalogue = 2, //cipiKatalogovéČislo
        BarCode = 3, //cipiČárovýKód
        Plu = 4, //cipiPLU
        ShortCut = 5 //cipiZkratka
    }
}
