/*
 * Shop-related settings for a company, including login, dealer group and individual discount.
 */
using System.ComponentModel.DataAnnotations;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.AddressBook;

namespace Sollaren.S3Api.Data.InputModels.Agenda.AddressBook.Parts;

public class CompanyEshop
{
    public CompanyExport? Export { get; set; }
    /// <summary>
    /// This flag and Id below are not nullable, so when unset they read as false and zero, unlike
    /// the nullable IsDealer and IsPrivatePerson.
    /// </summary>
    public bool IsShoptet { get; set; }
    public int Id { get; set; }
    public string Login { get; set; }
    public string Password { get; set; }
    public bool? IsDealer { get; set; }
    [MaxLength(1)]
    public string DealerGroup { get; set; }
    public int? IndividualDiscount { get; set; }
    public bool? IsPrivatePerson { get; set; }
}
