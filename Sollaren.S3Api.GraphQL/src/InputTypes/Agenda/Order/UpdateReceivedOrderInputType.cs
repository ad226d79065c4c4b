/*
 * Extends the common order-document update input for received orders. After the inherited setup,
 * it retypes the country, e-shop and shipping fields to dedicated reference input types. It also
 * chains RestrictForSkLegislation onto Insured and the four shipping-add fields.
 */
using HotChocolate;
using HotChocolate.Types;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Main.CodeList;
using Sollaren.S3Api.Data.InputModels.Agenda.Order;
using Sollaren.S3Api.Data.InputModels.Agenda.Order.Parts;
using Sollaren.S3Api.Data.InputModels.Main.CodeList;
using Sollaren.S3Api.GraphQL.Extensions;
using Sollaren.S3Api.GraphQL.InputTypes.Agenda.Order.Parts;
using Sollaren.S3Api.GraphQL.InputTypes.Main.CodeList;

namespace Sollaren.S3Api.GraphQL.InputTypes.Agenda.Order;

public class UpdateReceivedOrderInputType : UpdateOrderDocumentInputType<ReceivedOrder>
{
    #region Protected Methods

    protected override void Configure(IInputObjectTypeDescriptor<ReceivedOrder> descriptor)
    {
        base.Configure(descriptor);
        descriptor.Field(_ => _.OssCountry)
            .Type<StateRefInputType>();
        // Eshop is typed as OrderDocumentEshopInputType, so its six nested fields are accepted
        // inline.
        descriptor.Field(_ => _.Eshop)
            .Type<OrderDocumentEshopInputType>();
        // Insured keeps its inferred type and only receives the RestrictForSkLegislation
        // extension.
        descriptor.Field(_ => _.Insured)
            .RestrictForSkLegislation();
        descriptor.Field(_ => _.Shipping)
            .Type<ShippingRefInputType>();
        descriptor.Field(_ => _.ShippingType)
            .Type<ShippingTypeRefInputType>();

        // Each of the following fields is configured in two steps on the same descriptor: first
        // the reference input type is set, then RestrictForSkLegislation is applied.
        descriptor.Field(_ => _.ShippingPayroll)
            .Type<ShippingAddRefInputType>()
            .RestrictForSkLegislation();
        descriptor.Field(_ => _.ShippingPayment)
            .Type<ShippingAddRefInputType>()
            .RestrictForSkLegislation();
        descriptor.Field(_ => _.ShippingClass)
            .Type<ShippingAddRefInputType>()
            .RestrictForSkLegislation();
        // ShippingListServices accepts a list of ShippingAddRefInputType items and is restricted
        // in the same way as the single shipping-add fields.
        descriptor.Field(_ => _.ShippingListServices)
            .Type<ListType<ShippingAddRefInputType>>()
            .RestrictForSkLegislation();
    }

    #endregion
}
