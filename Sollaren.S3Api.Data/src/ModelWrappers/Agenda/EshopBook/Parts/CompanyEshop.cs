/*
 * Bundles a company's e-shop settings into an immutable ICompanyEshop built from raw values by
 * Create. Unlike the entity wrappers, it copies every argument into get-only properties at
 * construction, so later reads do no work.
 */
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.AddressBook;
using Sollaren.S3Api.Data.Extensions;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.AddressBook.Parts;

namespace Sollaren.S3Api.Data.ModelWrappers.Agenda.EshopBook.Parts;

public class CompanyEshop : ICompanyEshop
{
    public CompanyExport Export { get; }
    public bool IsShoptet { get; }
    public bool IsNew { get; }
    public int EshopId { get; }
    public string Login { get; }
    public string Password { get; }
    public bool IsDealer { get; }
    public string DealerGroup { get; }
    public int IndividualDiscount { get; }
    public bool IsPrivatePerson { get; }
    
    private CompanyEshop(int export, bool isShoptet, bool isNew, int eshopId, string login, string password, bool isDealer, string dealerGroup, int individualDiscount, bool isPrivatePerson)
    {
        // The integer export code is converted to CompanyExport once, here, so whatever
        // ParseCompanyExport does with an unknown number happens inside Create rather than on a
        // later read of Export.
        Export = export.ParseCompanyExport();
        IsShoptet = isShoptet;
        IsNew = isNew;
        EshopId = eshopId;
        Login = login;
        Password = password;
        IsDealer = isDealer;
        DealerGroup = dealerGroup;
        IndividualDiscount = individualDiscount;
        IsPrivatePerson = isPrivatePerson;
    }
    
    public static ICompanyEshop Create(int export, bool isShoptet, bool isNew, int eshopId, string login, string password, bool isDealer, string dealerGroup, int individualDiscount, bool isPrivatePerson)
    {
        return new CompanyEshop(export, isShoptet, isNew , eshopId, login, password, isDealer, dealerGroup, individualDiscount, isPrivatePerson);
    }
}
