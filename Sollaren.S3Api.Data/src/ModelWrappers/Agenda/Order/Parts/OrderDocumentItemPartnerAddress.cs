using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.AddressBook;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Base;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Order.Parts;

namespace Sollaren.S3Api.Data.ModelWrappers.Agenda.Order.Parts;

/// <summary>
/// <inheritdoc cref="IOrderDocumentItemPartnerAddress"/>
/// </summary>
public class OrderDocumentItemPartnerAddress : IOrderDocumentItemPartnerAddress
{
    /// <summary>
    /// <inheritdoc cref="IOrderDocumentItemPartnerAddress.Company_FK"/>
    /// </summary>
    public int Company_FK { get; }

    /// <summary>
    /// <inheritdoc cref="IOrderDocumentItemPartnerAddress.ContactPersonName"/>
    /// </summary>
    public string ContactPersonName { get; }

    /// <summary>
    /// <inheritdoc cref="IOrderDocumentItemPartnerAddress.BillingAddress"/>
    /// </summary>
    public IAddress BillingAddress { get; }

    /// <summary>
    /// <inheritdoc cref="IOrderDocumentItemPartnerAddress.IdentificationNumber"/>
    /// </summary>
    public string IdentificationNumber { get; }

    /// <summary>
    /// <inheritdoc cref="IOrderDocumentItemPartnerAddress.VatIdentificationNumber"/>
    /// </summary>
    public string VatIdentificationNumber { get; }

    /// <summary>
    /// <inheritdoc cref="IOrderDocumentItemPartnerAddress.VatIdentificationNumberSk"/>
    /// </summary>
    public string VatIdentificationNumberSk { get; }
    
    
    /// <summary>
    /// <inheritdoc cref="IOrderDocumentItemPartnerAddress.Company"/>
    /// </summary>
    public ICompany Company { get; }

    /// <summary>
    /// Values are copied at construction and never change afterwards. Company is not assigned by
    /// this constructor, so it keeps its default value even though Company_FK is set; callers that
    /// need the company must resolve it from the key.
    /// </summary>
    private OrderDocumentItemPartnerAddress(
        int company_FK,
        string contactPersonName,
        string identificationNumber,
        string vatIdentificationNumber,
        string vatIdentificationNumberSk,
        IAddress billingAddress)
    {
        // Company_FK is kept as given, with no check for zero or whether the company exists.
        Company_FK = company_FK;
        ContactPersonName = contactPersonName;
        IdentificationNumber = identificationNumber;
        VatIdentificationNumber = vatIdentificationNumber;
        VatIdentificationNumberSk = vatIdentificationNumberSk;
        // The billing address is stored as the same reference that was passed in, without a copy,
        // so it is the object built by the caller, for example the one made by Address.Create in
        // OrderDocumentItem.
        BillingAddress = billingAddress;
    }

    /// <summary>
    /// Vytvoří instanci obalové třídy pro <see cref="IOrderDocumentItemPartnerAddress"/>.
    /// </summary>
    /// <param name="company_FK">Identifikátor klienta.</param>
    /// <param name="contactPersonName">Kontaktní osoba.</param>
    /// <param name="identificationNumber">Identifikační číslo.</param>
    /// <param name="vatIdentificationNumber">DIČ.</param>
    /// <param name="vatIdentificationNumberSk">IČDPH.</param>
    /// <param name="billingAddress">Fakturační adresa.</param>
    /// <returns>Instance <see cref="IOrderDocumentItemPartnerAddress"/>.</returns>
    public static IOrderDocumentItemPartnerAddress Create(
        int company_FK,
        string contactPersonName,
        string identificationNumber,
        string vatIdentificationNumber,
        string vatIdentificationNumberSk,
        IAddress billingAddress)
    {
        // Create takes the billing address last, while the properties declare it earlier; it must
        // be matched by position when called.
        return new OrderDocumentItemPartnerAddress(
            company_FK,
            contactPersonName,
            identificationNumber,
            vatIdentificationNumber,
            vatIdentificationNumberSk,
            billingAddress);
    }
}
