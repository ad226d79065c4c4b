using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Invoicing.Parts;
using Sollaren.S3Api.Data.ModelWrappers.Bases.UserFields;

namespace Sollaren.S3Api.Data.ModelWrappers.Agenda.Invoicing.Parts
{
    /// <summary>
    /// Model wrapper of user field for Received Invoice
    /// </summary>
    public class ReceivedInvoiceUserField : BaseYearUserField<Models.Agenda.Invoicing.ReceivedInvoiceUserField>, IReceivedInvoiceUserField
    {
        #region properties

        /// <inheritdoc cref="OriginalEntity.Id" />
        public override int Id => this.OriginalEntity.Id;

        /// <inheritdoc cref="Models.Agenda.Invoicing.ReceivedInvoiceUserField.ReceivedInvoice_FK"/>
        public int ReceivedInvoice_FK => this.OriginalEntity.ReceivedInvoice_FK;

        #endregion

        /// <summary>
        /// The constructor is private, so Create is the only way to build this wrapper. Id and
        /// ReceivedInvoice_FK are read from the wrapped entity on each access rather than copied.
        /// </summary>
        private ReceivedInvoiceUserField(Models.Agenda.Invoicing.ReceivedInvoiceUserField originalEntity) : base(originalEntity)
        {
        }

        /// <summary>
        /// Creates new wrapper for fields's user data
        /// </summary>
        /// <param name="receivedInvoiceUserField">User data of fields</param>
        /// <returns>New wrapper</returns>
        public static IReceivedInvoiceUserField Create(Models.Agenda.Invoicing.ReceivedInvoiceUserField receivedInvoiceUserField)
        {
            // The entity is passed to the year-scoped user field base as is. Null handling, if
            // any, is up to that base class.
            return new ReceivedInvoiceUserField(receivedInvoiceUserField);
        }
    }
}
