/*
 * Groups the partner side of a bank statement: an int company key with its company object, an
 * address, a bank account, an identification number, and two VAT identification numbers, one with
 * an Sk suffix.
 */
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.AddressBook;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Base;

namespace Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Accounting.BankStatement.Parts
{
    public interface IPartnerAddress
    {
        int Company_FK { get; }
        ICompany Company { get; }
        IAddress Address { get; }
        IBankAccount BankAccount { get; }
        string IdentificationNumber { get; }
        string VatIdentificationNumber { get; }
        string VatIdentificationNumberSk { get; }
    }
}
