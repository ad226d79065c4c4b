/*
 * Immutable partner address record holding company and contact person foreign keys, the contact
 * person name, three identification number strings, and separate business and billing IAddress
 * values.
 */
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.AddressBook;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Base;

namespace Sollaren.S3Api.Data.ModelWrappers.Agenda.Base;

/// <summary>
/// Instances come from the static Create factory or from a derived class, since the constructor is
/// protected.
/// </summary>
public class PartnerAddress : IPartnerAddress
{
    public int Company_FK { get; }
    public int ContactPerson_FK { get; }
    public string ContactPersonName { get; }
    public IAddress BusinessAddress { get; }
    public IAddress BillingAddress { get; }
    public string IdentificationNumber { get; }
    public string VatIdentificationNumber { get; }
    public string VatIdentificationNumberSk { get; }

    public ICompany Company { get; }
    public IContactPerson ContactPerson { get; }

    /// <summary>
    /// Parameter order differs from property order: the three identification numbers come before
    /// the two addresses, so positional calls must follow this signature.
    /// </summary>
    protected PartnerAddress(
        int company_FK,
        int contactPerson_FK,
        string contactPersonName,
        string identificationNumber,
        string vatIdentificationNumber,
        string vatIdentificationNumberSk,
        IAddress businessAddress,
        IAddress billingAddress)
    {
        Company_FK = company_FK;
        ContactPerson_FK = contactPerson_FK;
        ContactPersonName = contactPersonName;
        IdentificationNumber = identificationNumber;
        VatIdentificationNumber = vatIdentificationNumber;
        VatIdentificationNumberSk = vatIdentificationNumberSk;
        BusinessAddress = businessAddress;
        BillingAddress = billingAddress;
    }

    /// <summary>
    /// Passes every argument straight to the constructor without checks; null addresses, empty
    /// numbers and zero keys are all kept. The business and billing addresses are separate
    /// arguments, so a caller wanting both to be the same must pass the same IAddress twice.
    /// </summary>
    public static IPartnerAddress Create(
        int company_FK,
        int contactPerson_FK,
        string contactPersonName,
        string identificationNumber,
        string vatIdentificationNumber,
        string vatIdentificationNumberSk,
        IAddress businessAddress,
        IAddress billingAddress)
    {

        return new PartnerAddress(
            company_FK,
            contactPerson_FK,
            contactPersonName,
            identificationNumber,
            vatIdentificationNumber,
            vatIdentificationNumberSk,
            businessAddress,
            billingAddress);
    }

}
