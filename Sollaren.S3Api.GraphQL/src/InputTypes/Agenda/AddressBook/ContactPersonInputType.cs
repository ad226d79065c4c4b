using Sollaren.S3Api.Data.InputModels.Agenda.AddressBook;
using Sollaren.S3Api.GraphQL.InputTypes.Agenda.AddressBook.Parts;

namespace Sollaren.S3Api.GraphQL.InputTypes.Agenda.AddressBook;

/// <summary>
/// Nested input for one contact person of a company; it has no Id field, so it is matched only by
/// Guid or Code, if at all.
/// </summary>
public class ContactPersonInputType : InputObjectType<ContactPerson>
{
    /// <summary>
    /// Configure the inherited HotChocolate descriptor first, then declare only the listed
    /// properties.
    /// </summary>
    protected override void Configure(IInputObjectTypeDescriptor<ContactPerson> descriptor)
    {
        base.Configure(descriptor);

        //Oslovení (Panu, Paní)
        descriptor.Field(_ => _.Addressing);

        //Titul před
        descriptor.Field(_ => _.TitleBefore);

        //Titul za
        descriptor.Field(_ => _.TitleAfter);

        //Jméno
        descriptor.Field(_ => _.Name);

        //Přijmení
        descriptor.Field(_ => _.Surname);

        //Datum narození
        descriptor.Field(_ => _.BirthDate);

        //Pohlaví
        descriptor.Field(_ => _.Sex);

        //Pracovní pozice
        descriptor.Field(_ => _.Position);

        //Adresa
        descriptor.Field(_ => _.Address)
            .Type<AddressInputType>();

        //Předvolba
        descriptor.Field(_ => _.PhonePrefix);

        //Telefonní číslo
        descriptor.Field(_ => _.PhoneNumber);

        //Klapka
        descriptor.Field(_ => _.PhoneClapper);

        //Předvolba faxu
        descriptor.Field(_ => _.FaxPrefix);

        //Faxové číslo
        descriptor.Field(_ => _.FaxNumber);

        //Klapka
        descriptor.Field(_ => _.FaxClapper);

        //Telefon mobilní
        descriptor.Field(_ => _.MobileNumber);

        //Předvolba mobilního telefonu
        descriptor.Field(_ => _.MobilePrefix);

        // Free-text contact field kept separate from the structured phone, fax and mobile parts
        // above.
        descriptor.Field(_ => _.Contact);

        //Email
        descriptor.Field(_ => _.Email);

        //V případě pohledávky kontakt odeslat
        descriptor.Field(_ => _.IsSendMail);

        //Datum posledního zaslání mailu
        descriptor.Field(_ => _.DateLastMail);

        //Poznámky
        descriptor.Field(_ => _.Note);

        //Kód
        descriptor.Field(_ => _.Code);

        // Guid lets a client refer to an existing contact person within the company.
        descriptor.Field(_ => _.Guid);

        // Flag marking this contact person as the company's chief executive; no uniqueness across
        // contacts is enforced here.
        descriptor.Field(_ => _.IsCeo);
    }
}
