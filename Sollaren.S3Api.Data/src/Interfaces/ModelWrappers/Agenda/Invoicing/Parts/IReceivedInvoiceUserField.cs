/*
 * User field of a received invoice, adding the owning invoice's integer key to IYearUserField over
 * the ReceivedInvoiceUserField model.
 */
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Bases.UserFields;
using Sollaren.S3Api.Data.Models.Agenda.Invoicing;

namespace Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Invoicing.Parts
{
    public interface IReceivedInvoiceUserField
    : IYearUserField<ReceivedInvoiceUserField>
    {
        #region Properties

        public int ReceivedInvoice_FK { get; }

        #endregion
    }
}
