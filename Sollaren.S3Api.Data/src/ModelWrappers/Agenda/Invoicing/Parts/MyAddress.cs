using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Base;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Invoicing.Parts;

namespace Sollaren.S3Api.Data.ModelWrappers.Agenda.Invoicing.Parts
{
    /// <summary>
    /// Model wrapper of my address
    /// </summary>
    public class MyAddress : IMyAddress
    {
        #region properties

        /// <inheritdoc cref="Models.Agenda.Invoicing.IssuedInvoice.AccountNumber"/>
        public string AccountNumber { get; }

        /// <inheritdoc cref="Models.Agenda.Invoicing.IssuedInvoice.BankCode"/>
        public string BankCode { get; }

        /// <inheritdoc cref="Models.Agenda.Invoicing.IssuedInvoice.BankName"/>
        public string BankName { get; }

        /// <inheritdoc cref="IMyAddress.BusinessAddress"/>
        public IAddress BusinessAddress { get; }

        /// <inheritdoc cref="IMyAddress.BillingAddress"/>
        public IAddress BillingAddress { get; }

        /// <inheritdoc cref="Models.Agenda.Invoicing.IssuedInvoice.PhonePrefix"/>
        public string PhonePrefix { get; }

        /// <inheritdoc cref="Models.Agenda.Invoicing.IssuedInvoice.PhoneNumber"/>
        public string PhoneNumber { get; }

        /// <inheritdoc cref="Models.Agenda.Invoicing.IssuedInvoice.PhoneClapper"/>
        public string PhoneClapper { get; }

        /// <inheritdoc cref="Models.Agenda.Invoicing.IssuedInvoice.FaxPrefix"/>
        public string FaxPrefix { get; }

        /// <inheritdoc cref="Models.Agenda.Invoicing.IssuedInvoice.FaxNumber"/>
        public string FaxNumber { get; }

        /// <inheritdoc cref="Models.Agenda.Invoicing.IssuedInvoice.FaxClapper"/>
        public string FaxClapper { get; }

        /// <inheritdoc cref="Models.Agenda.Invoicing.IssuedInvoice.MobilePrefix"/>
        public string MobilePrefix { get; }

        /// <inheritdoc cref="Models.Agenda.Invoicing.IssuedInvoice.MobileNumber"/>
        public string MobileNumber { get; }

        /// <inheritdoc cref="Models.Agenda.Invoicing.IssuedInvoice.Email"/>
        public string Email { get; }

        /// <inheritdoc cref="Models.Agenda.Invoicing.IssuedInvoice.Www"/>
        public string Www { get; }

        /// <inheritdoc cref="Models.Agenda.Invoicing.IssuedInvoice.IdentificationNumber"/>
        public string IdentificationNumber { get; }

        /// <inheritdoc cref="Models.Agenda.Invoicing.IssuedInvoice.VatIdentificationNumber"/>
        public string VatIdentificationNumber { get; }

        /// <inheritdoc cref="Models.Agenda.Invoicing.IssuedInvoice.VatIdentificationNumberSk"/>
        public string VatIdentificationNumberSk { get; }

        #endregion

        /// <summary>
        /// Every value is fixed at construction and exposed through get-only properties. An
        /// instance never changes after it is built, and the wrapper holds no reference to any
        /// invoice entity.
        /// </summary>
        private MyAddress(string accountNumber, string bankCode, string bankName, IAddress businessAddress, IAddress billingAddress, string phonePrefix, string phoneNumber,
            string phoneClapper, string faxPrefix, string faxNumber, string faxClapper, string mobilePrefix, string mobileNumber, string email, string www, string identificationNumber,
            string vatIdentificationNumber, string vatIdentificationNumberSk)
        {
            // The assignments are stored exactly as given. Null or empty strings are kept as they
            // are, and no value is trimmed, validated or defaulted.
            this.AccountNumber = accountNumber;
            this.BankCode = bankCode;
            this.BankName = bankName;
            // Both addresses are stored by reference. Whatever state the supplied IAddress objects
            // hold is what callers will later see.
            this.BusinessAddress = businessAddress;
            this.BillingAddress = billingAddress;
            // Phone, fax and mobile are each stored as separate string parts rather than one
            // joined number. Any formatting of a full number is left to the consumer.
            this.PhonePrefix = phonePrefix;
            this.PhoneNumber = phoneNumber;
            this.PhoneClapper = phoneClapper;
            this.FaxPrefix = faxPrefix;
            this.FaxNumber = faxNumber;
            this.FaxClapper = faxClapper;
            this.MobilePrefix = mobilePrefix;
            this.MobileNumber = mobileNumber;
            this.Email = email;
            this.Www = www;
            // The three identification numbers are independent. Supplying one does not fill or
            // check either of the others.
            this.IdentificationNumber = identificationNumber;
            this.VatIdentificationNumber = vatIdentificationNumber;
            this.VatIdentificationNumberSk = vatIdentificationNumberSk;
        }

        /// <summary>
        /// Creates new wrapper for my address as string
        /// </summary>
        /// <param name="accountNumber">Account number</param>
        /// <param name="bankCode">Bank code</param>
        /// <param name="bankName">BankName</param>
        /// <param name="businessAddress">Business address</param>
        /// <param name="billingAddress">Billing address</param>
        /// <param name="phonePrefix">Phone prefix</param>
        /// <param name="phoneNumber">Phone number</param>
        /// <param name="phoneClapper">Phone clapper</param>
        /// <param name="faxPrefixstring">Fax prefix</param>
        /// <param name="faxNumber">Fax number</param>
        /// <param name="faxClapper">Fax clapper</param>
        /// <param name="mobilePrefix">Mobile prefix</param>
        /// <param name="mobileNumber">Mobile number</param>
        /// <param name="email">email</param>
        /// <param name="www">www</param>
        /// <param name="identificationNumber">Identification number</param>
        /// <param name="vatIdentificationNumber">Vat identification number</param>
        /// <param name="vatIdentificationNumberSk">Vat identification number (Slovakia)</param>
        /// <returns>New wrapper</returns>

        public static IMyAddress Create(string accountNumber, string bankCode, string bankName, IAddress businessAddress, IAddress billingAddress,
            string phonePrefix, string phoneNumber, string phoneClapper, string faxPrefixstring, string faxNumber, string faxClapper, string mobilePrefix, 
            string mobileNumber, string email, string www, string identificationNumber, string vatIdentificationNumber, string vatIdentificationNumberSk)
        {
            // Arguments must be forwarded in the same order as the private constructor's
            // parameters. Every text field is a string, so swapping two of them would still
            // compile but store values under the wrong property. faxPrefixstring is the value that
            // becomes FaxPrefix.
            return new MyAddress(accountNumber, bankCode, bankName, businessAddress, billingAddress, 
                phonePrefix, phoneNumber, phoneClapper, faxPrefixstring, faxNumber, faxClapper, mobilePrefix, mobileNumber, email,
                www, identificationNumber, vatIdentificationNumber, vatIdentificationNumberSk);
        }
    }
}
