using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Order.Parts;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Order.Parts;

namespace Sollaren.S3Api.Data.ModelWrappers.Agenda.Order.Parts;

/// <summary>
/// <inheritdoc cref="IEshop"/>
/// </summary>
public class Eshop : IEshop
{
    /// <summary>
    /// <inheritdoc cref="IEshop.IsNew"/>
    /// </summary>
    public bool IsNew { get; }

    /// <summary>
    /// <inheritdoc cref="IEshop.DocumentId"/>
    /// </summary>
    public int DocumentId { get; }

    /// <summary>
    /// <inheritdoc cref="IEshop.State"/>
    /// </summary>
    public EshopState State { get; }

    /// <summary>
    /// <inheritdoc cref="IEshop.IsRequestCancel"/>
    /// </summary>
    public bool IsRequestCancel { get; }

    /// <summary>
    /// <inheritdoc cref="IEshop.IsConfirmCancel"/>
    /// </summary>
    public bool IsConfirmCancel { get; }

    /// <summary>
    /// <inheritdoc cref="IEshop.Note"/>
    /// </summary>
    public string Note { get; }

    /// <summary>
    /// <inheritdoc cref="IEshop.Shop_FK"/>
    /// </summary>
    public string Shop_FK { get; }

    /// <summary>
    /// <inheritdoc cref="IEshop.CodeListEshop"/>
    /// </summary>
    public Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList.IEshop CodeListEshop { get; }
    
    /// <summary>
    /// This part holds no entity. It copies the given values once, so later changes to the source
    /// do not affect it. CodeListEshop is not set by this constructor, so it keeps its default
    /// value unless assigned elsewhere in this class.
    /// </summary>
    private Eshop(
        bool isNew,
        int documentId,
        EshopState state,
        bool isRequestCancel,
        bool isConfirmCancel,
        string note,
        string shop_FK)
    {
        // Values are stored exactly as given; nothing is checked here. A null note or shop key
        // stays null, and the state is kept as an already parsed enumeration rather than a raw
        // stored code.
        IsNew = isNew;
        DocumentId = documentId;
        State = state;
        IsRequestCancel = isRequestCancel;
        IsConfirmCancel = isConfirmCancel;
        Note = note;
        Shop_FK = shop_FK;
    }

    /// <summary>
    /// Vytvoří instanci obalové třídy pro <see cref="IEshop"/>.
    /// </summary>
    /// <param name="isNew">Nová položka.</param>
    /// <param name="documentId">Identifikátor dokumentu.</param>
    /// <param name="state">Stav položky.</param>
    /// <param name="isRequestCancel">Požadavek na anulaci.</param>
    /// <param name="isConfirmCancel">Potvrzení anulace.</param>
    /// <param name="note">Poznámka.</param>
    /// <param name="shop_FK">Identifikátor profilu internetového obchodu.</param>
    /// <returns>Instance <see cref="IEshop"/>.</returns>
    public static IEshop Create(
        bool isNew,
        int documentId,
        EshopState state,
        bool isRequestCancel,
        bool isConfirmCancel,
        string note,
        string shop_FK)
    {
        // Create exists so callers use one construction path. The arguments are passed on in the
        // same order, which must match the constructor when parameters are added or reordered.
        return new Eshop(
            isNew,
            documentId,
            state,
            isRequestCancel,
            isConfirmCancel,
            note,
            shop_FK);
    }
}
