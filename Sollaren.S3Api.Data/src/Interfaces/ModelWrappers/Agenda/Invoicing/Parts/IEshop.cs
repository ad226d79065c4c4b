/*
 * Read-only e-shop details of an invoice with an integer Shop_FK. The relation is written
 * CodeList.IEshop because a bare IEshop here names this interface itself.
 */
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;

namespace Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Invoicing.Parts
{
    public interface IEshop
    {
        #region Properties

        public bool IsNew { get; }

        public int DocumentId { get; }

        public bool IsRequestCancel { get; }

        public string Note { get; }

        public string ShopId { get; }

        public int Shop_FK { get; }

        #endregion

        #region Relations

        public CodeList.IEshop CodeListEshop { get; }

        #endregion
    }
}
