using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Order.Parts;
using Sollaren.S3Api.Data.Models.Agenda.Order;
using Sollaren.S3Api.Data.ModelWrappers.Bases.UserFields;

namespace Sollaren.S3Api.Data.ModelWrappers.Agenda.Order.Parts;

/// <summary>
/// <inheritdoc cref="IOrderDocumentUserField" />
/// </summary>
public class OrderDocumentUserField : BaseYearUserField<Models.Agenda.Order.OrderDocumentUserField>
    , IOrderDocumentUserField
{
    /// <summary>
    /// <inheritdoc cref="IOrderDocumentUserField.Id" />
    /// </summary>
    public override int Id => OriginalEntity.Id;

    /// <summary>
    /// <inheritdoc cref="IOrderDocumentUserField.OrderDocument_FK" />
    /// </summary>
    public int OrderDocument_FK => OriginalEntity.OrderDocument_FK;

    /// <summary>
    /// The constructor is private so instances are only made through Create. The year-scoped
    /// user-field behaviour comes from BaseYearUserField; this class adds only Id and the order
    /// document key, both read live from the entity.
    /// </summary>
    private OrderDocumentUserField(Models.Agenda.Order.OrderDocumentUserField originalEntity) : base(originalEntity)
    {
    }

    /// <summary>
    /// Vytvoří instanci obalové třídy pro <see cref="IOrderDocumentUserField" />.
    /// </summary>
    /// <param name="orderDocumentUserField">Instance <see cref="Models.Agenda.Order.OrderDocumentUserField" /> záznamu.</param>
    /// <returns>
    /// Instance <see cref="IOrderDocumentUserField" />.
    /// </returns>
    public static IOrderDocumentUserField Create(Models.Agenda.Order.OrderDocumentUserField orderDocumentUserField)
    {
        // Each call makes a new wrapper over the given entity and does not check it for null.
        return new OrderDocumentUserField(orderDocumentUserField);
    }
}
