/*
 * Contact person of a company or branch, with name parts, titles, birth date, position, address,
 * phone parts, e-mail and mailing flags.
 */
using System.ComponentModel.DataAnnotations;
using Sollaren.S3Api.Data.Abstraction.Enums;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.AddressBook;
using Sollaren.S3Api.Data.InputModels.Agenda.AddressBook.Parts;

namespace Sollaren.S3Api.Data.InputModels.Agenda.AddressBook;

public class ContactPerson
{
    /// <summary>
    /// The name-related limits run from 15 to 30 characters; they apply only under DataAnnotations
    /// validation, and null passes.
    /// </summary>
    [MaxLength(20)]
    public string Addressing { get; set; }
    
    [MaxLength(15)]
    public string TitleBefore { get; set; }
    
    [MaxLength(20)]
    public string TitleAfter { get; set; }
    
    [MaxLength(20)]
    public string Name { get; set; }
    
    [MaxLength(30)]
    public string Surname { get; set; }
    public DateOnly? BirthDate { get; set; }
    public ContactPersonSex? Sex { get; set; }
    
    [MaxLength(35)]
    public string Position { get; set; }
    public Address Address { get; set; }
    public string PhonePrefix { get; set; }
    public string PhoneNumber { get; set; }
    public string PhoneClapper { get; set; }
    public string FaxPrefix { get; set; }
    public string FaxNumber { get; set; }
    public string FaxClapper { get; set; }
    public string MobileNumber { get; set; }
    public string MobilePrefix { get; set; }
    
    [MaxLength(255)]
    public string Contact { get; set; }
    
    /// <summary>
    /// E-mail is capped at 50 here, tighter than the 255 that Branch allows, so a value that is
    /// valid on a branch can fail on a contact person.
    /// </summary>
    [MaxLength(50)]
    public string Email { get; set; }
    public bool? IsSendMail { get; set; }
    /// <summary>
    /// DateLastMail is a nullable date set by the caller; nothing here updates it when IsSendMail
    /// is true.
    /// </summary>
    public DateOnly? DateLastMail { get; set; }
    public string Note { get; set; }
    public string Code { get; set; }
    public Guid? Guid { get; set; }
    public bool? IsCeo { get; set; }
}
