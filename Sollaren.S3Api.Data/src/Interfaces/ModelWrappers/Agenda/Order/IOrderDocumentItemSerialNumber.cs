/*
 * Links a serial number to an order item using keys only: document, item, serial number and
 * article, plus a YearSuffix string. It has no relation objects.
 */
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Bases;
using Sollaren.S3Api.Data.Models.Agenda.Order;

namespace Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Order
{
    public interface IOrderDocumentItemSerialNumber
    : IIdentityWrapper<OrderDocumentItemSerialNumber>
    {
        #region Properties

        string YearSuffix { get; }

        #endregion

        #region ForeignKeys

        public int OrderDocument_FK { get; }

        public int OrderDocumentItem_FK { get; }

        public int SerialNumber_FK { get; }

        public int Article_FK { get; }

        #endregion
    }
}
