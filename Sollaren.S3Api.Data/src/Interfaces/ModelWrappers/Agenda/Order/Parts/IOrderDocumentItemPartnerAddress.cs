/*
 * Partner details for a single order item: company key and relation, contact name, billing address
 * and identification numbers, all exposed as read-only getters.
 */
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.AddressBook;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Base;

namespace Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Order.Parts
{
    public interface IOrderDocumentItemPartnerAddress
    {
        public int Company_FK { get; }

        public string ContactPersonName { get; }

        public IAddress BillingAddress { get; }

        public string IdentificationNumber { get; }

        public string VatIdentificationNumber { get; }

        public string VatIdentificationNumberSk { get; }

        public ICompany Company { get; }
    }
}
