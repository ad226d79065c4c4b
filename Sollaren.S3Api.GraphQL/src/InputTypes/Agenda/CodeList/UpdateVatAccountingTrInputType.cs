/*
 * Defines the GraphQL input shape for updating a VatAccountingTr record, on top of the fields
 * added by BaseUpdateInputObjectType.Configure. Its two movement properties use
 * AccountMovementRefInputType, and its Periods list uses VatAccountingPeriodTrInputType.
 */
using HotChocolate.Types;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.InputModels.Agenda.CodeList;
using Sollaren.S3Api.GraphQL.InputTypes.Bases;

namespace Sollaren.S3Api.GraphQL.InputTypes.Agenda.CodeList;

public class UpdateVatAccountingTrInputType : BaseUpdateInputObjectType<VatAccountingTr>
{
    protected override void Configure(IInputObjectTypeDescriptor<VatAccountingTr> descriptor)
    {
        base.Configure(descriptor);
        descriptor.Field(_ => _.ShortCut);
        descriptor.Field(_ => _.Type);
        descriptor.Field(_ => _.Description);
        // Both movement fields take the AccountMovementRefInputType shape instead of a type
        // inferred from the property.
        descriptor.Field(_ => _.AccountMovementReduced).Type<AccountMovementRefInputType>();
        descriptor.Field(_ => _.AccountMovementBasic).Type<AccountMovementRefInputType>();
        descriptor.Field(_ => _.Note);
        descriptor.Field(_ => _.Periods).Type<ListType<VatAccountingPeriodTrInputType>>();
    }
}
