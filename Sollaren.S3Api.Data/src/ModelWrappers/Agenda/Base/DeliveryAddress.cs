/*
 * Immutable delivery address that pairs company and branch foreign keys and a contact person name
 * with an IAddress.
 */
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.AddressBook;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Base;

namespace Sollaren.S3Api.Data.ModelWrappers.Agenda.Base;

/// <summary>
/// Instances come only from Create, which returns the IDeliveryAddress interface type.
/// </summary>
public class DeliveryAddress : IDeliveryAddress
{
    public int Company_FK { get; }
    public int Branch_FK { get; }
    public string ContactPersonName { get; }
    public IAddress Address { get; }

    public ICompany Company { get; }
    public IBranch Branch { get; }

    private DeliveryAddress(
        int company_FK,
        int branch_FK,
        string contactPersonName,
        IAddress address)
    {
        Company_FK = company_FK;
        Branch_FK = branch_FK;
        ContactPersonName = contactPersonName;
        Address = address;
    }

    /// <summary>
    /// No validation happens here: zero or negative keys and a null address are stored unchanged.
    /// </summary>
    public static IDeliveryAddress Create(
        int company_FK,
        int branch_FK,
        string contactPersonName,
        IAddress address)
    {
        return new DeliveryAddress(
            company_FK,
            branch_FK,
            contactPersonName,
            address);
    }
}
