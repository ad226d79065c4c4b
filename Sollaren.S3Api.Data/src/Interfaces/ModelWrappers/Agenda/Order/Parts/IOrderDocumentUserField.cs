/*
 * User field of an order document, adding the owning document's integer key to IYearUserField over
 * the OrderDocumentUserField model.
 */
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Bases.UserFields;
using Sollaren.S3Api.Data.Models.Agenda.Order;

namespace Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Order.Parts
{
    public interface IOrderDocumentUserField
    : IYearUserField<OrderDocumentUserField>
    {
        #region Properties

        public int OrderDocument_FK { get; }

        #endregion
    }
}
