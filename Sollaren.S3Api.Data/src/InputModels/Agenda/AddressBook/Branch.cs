/*
 * Branch of an address-book company, with its own address, phone parts, e-mail, note and contact
 * persons.
 */
using System.ComponentModel.DataAnnotations;
using Sollaren.S3Api.Data.InputModels.Agenda.AddressBook.Parts;

namespace Sollaren.S3Api.Data.InputModels.Agenda.AddressBook;

public class Branch
{
    public Guid? Guid { get; set; }

    /// <summary>
    /// MaxLength checks, like the ones on Email and Note below, run only under DataAnnotations
    /// validation and let null through.
    /// </summary>
    [MaxLength(20)]
    public string Code { get; set; }
    public Address Address { get; set; }
    public string PhonePrefix { get; set; }
    public string PhoneNumber { get; set; }
    public string PhoneClapper { get; set; }
    public string MobileNumber { get; set; }
    public string MobilePrefix { get; set; }
    [MaxLength(255)]
    public string Email { get; set; }
    [MaxLength(65535)]
    public string Note { get; set; }
    public IEnumerable<ContactPerson> ContactPersons { get; set; }
    public bool? UseOnDocument { get; set; }
}
