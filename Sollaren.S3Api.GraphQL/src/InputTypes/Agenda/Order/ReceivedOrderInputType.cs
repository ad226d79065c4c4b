/*
 * Extends the shared order document input with the fields a received order adds: OSS country,
 * e-shop data and shipping references, each mapped to an explicit input type.
 */
using Sollaren.S3Api.Data.InputModels.Agenda.Order;
using Sollaren.S3Api.Data.InputModels.Agenda.Order.Parts;
using Sollaren.S3Api.Data.InputModels.Main.CodeList;
using Sollaren.S3Api.GraphQL.Extensions;
using Sollaren.S3Api.GraphQL.InputTypes.Agenda.Order.Parts;
using Sollaren.S3Api.GraphQL.InputTypes.Main.CodeList;

namespace Sollaren.S3Api.GraphQL.InputTypes.Agenda.Order;

/// <summary>
/// Přijatá objednávka.
/// </summary>
public class ReceivedOrderInputType : OrderDocumentInputType<ReceivedOrder>
{
    protected override void Configure(IInputObjectTypeDescriptor<ReceivedOrder> descriptor)
    {
        base.Configure(descriptor);

        descriptor.Field<StateRef>(_ => _.OssCountry).Type<StateRefInputType>();
        descriptor.Field<OrderDocumentEshop>(_ => _.Eshop).Type<OrderDocumentEshopInputType>();
        // Insured and the four shipping add-on fields below are chained through
        // RestrictForSkLegislation after their type is set, unlike Shipping and ShippingType.
        descriptor.Field(_ => _.Insured).RestrictForSkLegislation();
        descriptor.Field<ShippingRef>(_ => _.Shipping).Type<ShippingRefInputType>();
        descriptor.Field<ShippingTypeRef>(_ => _.ShippingType).Type<ShippingTypeRefInputType>();
        descriptor.Field(_ => _.ShippingPayroll).Type<ShippingAddRefInputType>().RestrictForSkLegislation();
        descriptor.Field(_ => _.ShippingPayment).Type<ShippingAddRefInputType>().RestrictForSkLegislation();
        descriptor.Field(_ => _.ShippingClass).Type<ShippingAddRefInputType>().RestrictForSkLegislation();
        // The services list wraps ShippingAddRefInputType in ListType, so clients send an array of
        // the same references used for payroll, payment and class.
        descriptor.Field(_ => _.ShippingListServices).Type<ListType<ShippingAddRefInputType>>().RestrictForSkLegislation();
    }
}
