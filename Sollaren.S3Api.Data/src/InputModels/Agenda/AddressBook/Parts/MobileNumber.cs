/*
 * Mobile number split into prefix and number strings, the same two parts Company holds as
 * MobilePrefix and MobileNumber.
 */
namespace Sollaren.S3Api.Data.InputModels.Agenda.AddressBook.Parts;

public class MobileNumber
{
    public string Prefix { get; set; }
    public string Number { get; set; }
}
