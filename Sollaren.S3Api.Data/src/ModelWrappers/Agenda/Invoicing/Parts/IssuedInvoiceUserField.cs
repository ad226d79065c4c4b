using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Invoicing.Parts;
using Sollaren.S3Api.Data.ModelWrappers.Bases.UserFields;

namespace Sollaren.S3Api.Data.ModelWrappers.Agenda.Invoicing.Parts
{
    /// <summary>
    /// Model wrapper of user field for Issued Invoice
    /// </summary>
    public class IssuedInvoiceUserField : BaseYearUserField<Models.Agenda.Invoicing.IssuedInvoiceUserField>, IIssuedInvoiceUserField
    {
        #region properties

        /// <inheritdoc cref="OriginalEntity.Id" />
        public override int Id => this.OriginalEntity.Id;

        /// <inheritdoc cref="Models.Agenda.Invoicing.IssuedInvoiceUserField.IssuedInvoice_FK"/>
        public int IssuedInvoice_FK => this.OriginalEntity.IssuedInvoice_FK;

        #endregion

        /// <summary>
        /// The constructor is private, so Create is the only way to build this wrapper. Every read
        /// goes through the wrapped entity, so values reflect that entity's current state rather
        /// than a copy taken at construction.
        /// </summary>
        private IssuedInvoiceUserField(Models.Agenda.Invoicing.IssuedInvoiceUserField originalEntity) : base(originalEntity)
        {
        }

        /// <summary>
        /// Creates new wrapper for fields's user data
        /// </summary>
        /// <param name="issuedInvoiceUserField">User data of fields</param>
        /// <returns>New wrapper</returns>
        public static IIssuedInvoiceUserField Create(Models.Agenda.Invoicing.IssuedInvoiceUserField issuedInvoiceUserField)
        {
            // The entity is passed to the base class unchanged. No null check is made here, so a
            // null argument is not rejected at this point.
            return new IssuedInvoiceUserField(issuedInvoiceUserField);
        }
    }
}
