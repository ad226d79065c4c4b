/*
 * Maps OrderDocumentEshop, the e-shop part of an order document, to a GraphQL input object. After
 * the base setup it declares six fields without an explicit Type<>, so their GraphQL types come
 * from the CLR property types.
 */
using HotChocolate.Types;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Order.Parts;
using Sollaren.S3Api.Data.InputModels.Agenda.Order.Parts;

namespace Sollaren.S3Api.GraphQL.InputTypes.Agenda.Order.Parts;

public class OrderDocumentEshopInputType : InputObjectType<OrderDocumentEshop>
{
    #region Protected Methods

    protected override void Configure(IInputObjectTypeDescriptor<OrderDocumentEshop> descriptor)
    {
        base.Configure(descriptor);
        // ShopType and State come from enum or wrapper properties, so their allowed input values
        // follow those CLR types.
        descriptor.Field(_ => _.ShopId);
        descriptor.Field(_ => _.ShopType);
        descriptor.Field(_ => _.DocumentId);
        descriptor.Field(_ => _.IsRequestCancel);
        descriptor.Field(_ => _.State);
        descriptor.Field(_ => _.Note);
    }

    #endregion
}
