/*
 * Phone number split into prefix, number and clapper, matching the three flat phone fields on
 * Company, Branch and ContactPerson.
 */
namespace Sollaren.S3Api.Data.InputModels.Agenda.AddressBook.Parts;

public class PhoneNumber
{
    public string Prefix { get; set; }
    public string Number { get; set; }
    public string Clapper { get; set; }
}
