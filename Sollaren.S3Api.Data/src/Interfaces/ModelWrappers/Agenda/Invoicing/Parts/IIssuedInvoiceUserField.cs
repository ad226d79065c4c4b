/*
 * User field of an issued invoice, adding the owning invoice's integer key to IYearUserField over
 * the IssuedInvoiceUserField model.
 */
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Bases.UserFields;
using Sollaren.S3Api.Data.Models.Agenda.Invoicing;

namespace Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Invoicing.Parts
{
    public interface IIssuedInvoiceUserField
    : IYearUserField<IssuedInvoiceUserField>
    {
        #region Properties

        public int IssuedInvoice_FK { get; }

        #endregion
    }
}
