/*
 * Postal address reused by Company, Branch and ContactPerson.
 */
using System.ComponentModel.DataAnnotations;
using Sollaren.S3Api.Data.InputModels.Main.CodeList;

namespace Sollaren.S3Api.Data.InputModels.Agenda.AddressBook.Parts;

public class Address
{
    public string Name { get; set; }
    
    [MaxLength(50)]
    public string Street { get; set; }
    
    [MaxLength(40)]
    public string Municipality { get; set; }
    public MunicipalityPostalCodeRef MunicipalityPostalCode { get; set; }
    
    /// <summary>
    /// Country is held twice, as free text limited to 20 characters and as a StateRef; nothing here
    /// keeps the two in agreement.
    /// </summary>
    [MaxLength(20)]
    public string CountryName { get; set; }
    public StateRef Country { get; set; }
}
