/*
 * Defines the GraphQL input for one entry of a VatAccountingTr Periods list: a DateFrom and six
 * numbered movement references. Both the create and update inputs for VatAccountingTr use this
 * type as their list element type.
 */
using HotChocolate.Types;
using Sollaren.S3Api.Data.InputModels.Agenda.CodeList;

namespace Sollaren.S3Api.GraphQL.InputTypes.Agenda.CodeList;

public class VatAccountingPeriodTrInputType : InputObjectType<VatAccountingPeriodTr>
{
    protected override void Configure(IInputObjectTypeDescriptor<VatAccountingPeriodTr> descriptor)
    {
        base.Configure(descriptor);
        descriptor.Field(_ => _.DateFrom);
        // All six numbered movement fields take the AccountMovementRefInputType shape instead of a
        // type inferred from the property.
        descriptor.Field(_ => _.AccountMovement_1).Type<AccountMovementRefInputType>();
        descriptor.Field(_ => _.AccountMovement_2).Type<AccountMovementRefInputType>();
        descriptor.Field(_ => _.AccountMovement_3).Type<AccountMovementRefInputType>();
        descriptor.Field(_ => _.AccountMovement_4).Type<AccountMovementRefInputType>();
        descriptor.Field(_ => _.AccountMovement_5).Type<AccountMovementRefInputType>();
        descriptor.Field(_ => _.AccountMovement_6).Type<AccountMovementRefInputType>();
    }
}
