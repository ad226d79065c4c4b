/*
 * Read-only contact and identification data of a document's own party. It holds bank details, two
 * IAddress values for business and billing, web and email, and phone, fax and mobile numbers, each
 * split into separate strings.
 */
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Base;

namespace Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Invoicing.Parts
{
    public interface IMyAddress
    {
        #region Properties

        public string AccountNumber { get; }

        public string BankCode { get; }

        public string BankName { get; }

        public IAddress BusinessAddress { get; }

        public IAddress BillingAddress { get; }

        public string PhonePrefix { get; }

        public string PhoneNumber { get; }

        /// <summary>
        /// Phone and fax each have a third Clapper part; mobile has only prefix and number.
        /// </summary>
        public string PhoneClapper { get; }

        public string FaxPrefix { get; }

        public string FaxNumber { get; }

        public string FaxClapper { get; }

        public string MobilePrefix { get; }

        public string MobileNumber { get; }

        public string Email { get; }

        public string Www { get; }

        public string IdentificationNumber { get; }

        public string VatIdentificationNumber { get; }

        public string VatIdentificationNumberSk { get; }
        
        #endregion
    }
}
