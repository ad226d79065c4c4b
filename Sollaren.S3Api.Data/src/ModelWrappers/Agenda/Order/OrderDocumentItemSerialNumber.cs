using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Order;
using Sollaren.S3Api.Data.Models.Agenda.Order;
using Sollaren.S3Api.Data.ModelWrappers.Bases;

namespace Sollaren.S3Api.Data.ModelWrappers.Agenda.Order;

/// <summary>
/// <inheritdoc cref="IOrderDocumentItemSerialNumber"/>
/// </summary>
public class OrderDocumentItemSerialNumber : IdentityWrapper<Models.Agenda.Order.OrderDocumentItemSerialNumber>, IOrderDocumentItemSerialNumber
{
    /// <summary>
    /// <inheritdoc cref="IOrderDocumentItemSerialNumber.Id"/>
    /// </summary>
    public override int Id => OriginalEntity.Id;
    
    /// <summary>
    /// <inheritdoc cref="IOrderDocumentItemSerialNumber.YearSuffix"/>
    /// </summary>
    public string YearSuffix => OriginalEntity.YearSuffix;

    /// <summary>
    /// <inheritdoc cref="IOrderDocumentItemSerialNumber.OrderDocument_FK"/>
    /// </summary>
    public int OrderDocument_FK => OriginalEntity.OrderDocument_FK;

    /// <summary>
    /// <inheritdoc cref="IOrderDocumentItemSerialNumber.OrderDocumentItem_FK"/>
    /// </summary>
    public int OrderDocumentItem_FK => OriginalEntity.OrderDocumentItem_FK;

    /// <summary>
    /// <inheritdoc cref="IOrderDocumentItemSerialNumber.SerialNumber_FK"/>
    /// </summary>
    public int SerialNumber_FK => OriginalEntity.SerialNumber_FK;

    /// <summary>
    /// <inheritdoc cref="IOrderDocumentItemSerialNumber.Article_FK"/>
    /// </summary>
    public int Article_FK => OriginalEntity.Article_FK;

    /// <summary>
    /// The constructor is private so instances are only made through Create. All members except Id
    /// read straight from the entity on each access. The links to the order document, its item, the
    /// serial number and the article are plain keys; this class resolves none of them to objects.
    /// </summary>
    private OrderDocumentItemSerialNumber(Models.Agenda.Order.OrderDocumentItemSerialNumber originalEntity)
        : base(originalEntity)
    {
    }

    /// <summary>
    /// Vytvoří instanci obalové třídy pro <see cref="Models.Agenda.Order.OrderDocumentItemSerialNumber"/>.
    /// </summary>
    /// <param name="orderDocumentItemSerialNumber">Instance <see cref="Models.Agenda.Order.OrderDocumentItemSerialNumber"/>.</param>
    /// <returns>
    /// Instance <see cref="IOrderDocumentItemSerialNumber"/>.
    /// </returns>
    public static IOrderDocumentItemSerialNumber Create(Models.Agenda.Order.OrderDocumentItemSerialNumber orderDocumentItemSerialNumber)
    {
        // Each call wraps the given entity in a new instance. The entity is not checked here, and
        // it is passed to the base constructor as it is.
        return new OrderDocumentItemSerialNumber(orderDocumentItemSerialNumber);
    }
}
