/*
 * Defines the GraphQL input shape for updating a VatAccountingAcc record, on top of the fields
 * added by BaseUpdateInputObjectType.Configure. Its four account properties use the
 * AccountChartRefInputType shape, and its Periods list uses VatAccountingPeriodAccInputType.
 */
using HotChocolate.Types;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.InputModels.Agenda.CodeList;
using Sollaren.S3Api.GraphQL.InputTypes.Bases;

namespace Sollaren.S3Api.GraphQL.InputTypes.Agenda.CodeList;

public class UpdateVatAccountingAccInputType : BaseUpdateInputObjectType<VatAccountingAcc>
{
    protected override void Configure(IInputObjectTypeDescriptor<VatAccountingAcc> descriptor)
    {
        base.Configure(descriptor);
        // ShortCut is not forced non-null here, unlike in VatAccountingAccInputType, so its schema
        // nullability comes from the property's inferred type.
        descriptor.Field(_ => _.ShortCut);
        descriptor.Field(_ => _.Type);
        descriptor.Field(_ => _.Description);
        // The explicit type makes this field take the AccountChartRefInputType shape instead of a
        // type inferred from the property.
        descriptor.Field(_ => _.AccountDebitsReduced).Type<AccountChartRefInputType>();
        descriptor.Field(_ => _.AccountCreditsReduced).Type<AccountChartRefInputType>();
        descriptor.Field(_ => _.AccountDebitsBasic).Type<AccountChartRefInputType>();
        descriptor.Field(_ => _.AccountCreditsBasic).Type<AccountChartRefInputType>();
        descriptor.Field(_ => _.Note);
        descriptor.Field(_ => _.Periods).Type<ListType<VatAccountingPeriodAccInputType>>();
    }
}
