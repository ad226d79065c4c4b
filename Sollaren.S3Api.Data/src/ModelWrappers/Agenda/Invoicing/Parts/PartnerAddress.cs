using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.AddressBook;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Base;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Invoicing.Parts;
using Sollaren.S3Api.Data.ModelWrappers.Agenda.Base;
using IPartnerAddress = Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Invoicing.Parts.IPartnerAddress;

namespace Sollaren.S3Api.Data.ModelWrappers.Agenda.Invoicing.Parts
{
    /// <summary>
    /// Model wrapper of partner address
    /// </summary>
    public class PartnerAddress : Base.PartnerAddress, IPartnerAddress
    {
        #region properties

        /// <inheritdoc cref="Abstraction.Modules.Agenda.Invoicing.Parts.IPartnerAddress.BankAccount_FK"/>
        public int BankAccount_FK { get; }

        /// <inheritdoc cref="Abstraction.Modules.Agenda.Invoicing.Parts.IPartnerAddress.BankAccount"/>
        public IBankAccount BankAccount { get; }

        #endregion

        /// <summary>
        /// The contact, identification and address parts are handled by the base partner address.
        /// This class only adds the bank account reference on top of them.
        /// </summary>
        private PartnerAddress(int company_FK, int contactPerson_FK, string contactPersonName, string identificationNumber, string vatIdentificationNumber, 
            string vatIdentificationNumberSk, IAddress businessAddress, IAddress billingAddress, int bankAccount_FK) : base(company_FK, contactPerson_FK, 
                contactPersonName, identificationNumber, vatIdentificationNumber, vatIdentificationNumberSk, businessAddress, billingAddress)
        {
            // BankAccount_FK is the only value this class assigns. BankAccount has no setter and
            // is not assigned anywhere in the code shown.
            this.BankAccount_FK = bankAccount_FK;
        }

        /// <summary>
        /// Creates new wrapper for partner address
        /// </summary>
        /// <param name="company_FK">Company id</param>
        /// <param name="contactPerson_FK">Contact person id</param>
        /// <param name="contactPersonName">Contact person name</param>
        /// <param name="identificationNumber">Identification number</param>
        /// <param name="vatIdentificationNumber">Vat identification number</param>
        /// <param name="vatIdentificationNumberSk">Vat identification number (Slovakia)</param>
        /// <param name="businessAddress">Business address</param>
        /// <param name="billingAddress">Billing address</param>
        /// <param name="bankAccount_FK">Bank account id</param>
        /// <returns>New wrapper</returns>
        public static IPartnerAddress Create(int company_FK, int contactPerson_FK, string contactPersonName, string identificationNumber, 
            string vatIdentificationNumber, string vatIdentificationNumberSk, IAddress businessAddress, IAddress billingAddress, int bankAccount_FK)
        {
            // The argument order must match the private constructor, and the base arguments must
            // come before bankAccount_FK. Because several parameters share the int or string type,
            // a reordering would not be caught by the compiler.
            return new PartnerAddress(company_FK, contactPerson_FK, contactPersonName, identificationNumber, vatIdentificationNumber, vatIdentificationNumberSk,
                businessAddress, billingAddress, bankAccount_FK);
        }
    }
}
