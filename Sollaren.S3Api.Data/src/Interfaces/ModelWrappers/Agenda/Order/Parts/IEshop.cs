/*
 * E-shop state of an order. Unlike the invoice variant it adds State and IsConfirmCancel, and it
 * keeps Shop_FK as a string rather than an int.
 */
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Order.Parts;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;

namespace Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Order.Parts
{
    public interface IEshop
    {
        public bool IsNew { get; }
        public int DocumentId { get; }
        public EshopState State { get; }
        public bool IsRequestCancel { get; }
        public bool IsConfirmCancel { get; }
        public string Note { get; }

        public string Shop_FK { get; }

        public CodeList.IEshop CodeListEshop { get; }
    }
}
