/*
 * Holds the values of an e-shop record as read-only properties, set once through the static Create
 * factory because the constructor is private. Each property is a plain copy of a constructor
 * argument, with no parsing or mapping.
 */
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Invoicing.Parts;

namespace Sollaren.S3Api.Data.ModelWrappers.Agenda.Invoicing.Parts;

public class Eshop : IEshop
{
    public bool IsNew { get; }

    public int DocumentId { get; }

    public bool IsRequestCancel { get; }

    public string Note { get; }

    public string ShopId { get; }

    public int Shop_FK { get; }

    public Interfaces.ModelWrappers.Agenda.CodeList.IEshop CodeListEshop { get; }

    private Eshop(bool isNew, int documentId, bool isRequestCancel, string note, string shopId, int shop_FK)
    {
        IsNew = isNew;
        DocumentId = documentId;
        IsRequestCancel = isRequestCancel;
        Note = note;
        ShopId = shopId;
        Shop_FK = shop_FK;
    }

    /// <summary>
    /// Arguments are positional and several share a type, so isNew and isRequestCancel, or note and
    /// shopId, can be swapped without a compile error. Keep call sites in the declared order.
    /// </summary>
    public static IEshop Create(bool isNew, int documentId, bool isRequestCancel, string note, string shopId,
        int shop_FK)
    {
        return new Eshop(isNew, documentId, isRequestCancel, note, shopId, shop_FK);
    }
}
