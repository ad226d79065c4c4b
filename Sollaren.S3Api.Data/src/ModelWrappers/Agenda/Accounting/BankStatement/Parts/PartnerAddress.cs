/*
 * Immutable holder for a bank statement's counterparty: the company key, postal address, bank
 * account and identification numbers. All values are set once through Create, which passes its
 * arguments straight to the private constructor without checks, so values arrive exactly as given.
 */
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Accounting.BankStatement.Parts;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.AddressBook;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Base;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Accounting.BankStatement;
using IPartnerAddress = Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Accounting.BankStatement.Parts.IPartnerAddress;
using IBankAccount = Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Accounting.BankStatement.IBankAccount;

namespace Sollaren.S3Api.Data.ModelWrappers.Agenda.Accounting.BankStatement.Parts;

public class PartnerAddress : IPartnerAddress
{
    /// <summary>
    /// The statement wrapper passes its Company_Fk here. The key is stored as given, and no company
    /// lookup is made.
    /// </summary>
    public int Company_FK { get; }
    
    public ICompany? Company { get; }

    public IAddress Address { get; }
    
    public IBankAccount BankAccount { get; }
    
    public string IdentificationNumber { get; }
    
    public string VatIdentificationNumber { get; }

    public string VatIdentificationNumberSk { get; }

    private PartnerAddress(
        int companyId,
        IAddress address,
        IBankAccount bankAccount,
        string identificationNumber,
        string vatIdentificationNumber,
        string vatIdentificationNumberSk)
    {
        Company_FK = companyId;
        Address = address;
        BankAccount = bankAccount;
        IdentificationNumber = identificationNumber;
        VatIdentificationNumber = vatIdentificationNumber;
        VatIdentificationNumberSk = vatIdentificationNumberSk;
    }
    
    /// <summary>
    /// Argument order matters: three string identification numbers follow one another, so swapping
    /// them would still compile.
    /// </summary>
    public static IPartnerAddress Create(
        int companyId,
        IAddress address,
        IBankAccount bankAccount,
        string identificationNumber,
        string vatIdentificationNumber,
        string vatIdentificationNumberSk)
    {
        return new PartnerAddress(
            companyId,
            address,
            bankAccount,
            identificationNumber,
            vatIdentificationNumber,
            vatIdentificationNumberSk);
    }
}
