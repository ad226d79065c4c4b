/*
 * Defines the GraphQL input for one entry of a VatAccountingAcc Periods list. Each entry holds a
 * DateFrom and six numbered debit and credit account pairs. Both the create and update inputs for
 * VatAccountingAcc use this type as their list element type.
 */
using HotChocolate.Types;
using Sollaren.S3Api.Data.InputModels.Agenda.CodeList;

namespace Sollaren.S3Api.GraphQL.InputTypes.Agenda.CodeList;

public class VatAccountingPeriodAccInputType : InputObjectType<VatAccountingPeriodAcc>
{
    protected override void Configure(IInputObjectTypeDescriptor<VatAccountingPeriodAcc> descriptor)
    {
        base.Configure(descriptor);
        // DateFrom is bound without an explicit type, so its GraphQL type is inferred from the
        // property.
        descriptor.Field(_ => _.DateFrom);
        // Each numbered pair, from 1 to 6, binds one debit and one credit account reference. All
        // twelve take the AccountChartRefInputType shape instead of an inferred type.
        descriptor.Field(_ => _.AccountDebits_1).Type<AccountChartRefInputType>();
        descriptor.Field(_ => _.AccountCredits_1).Type<AccountChartRefInputType>();
        descriptor.Field(_ => _.AccountDebits_2).Type<AccountChartRefInputType>();
        descriptor.Field(_ => _.AccountCredits_2).Type<AccountChartRefInputType>();
        descriptor.Field(_ => _.AccountDebits_3).Type<AccountChartRefInputType>();
        descriptor.Field(_ => _.AccountCredits_3).Type<AccountChartRefInputType>();
        descriptor.Field(_ => _.AccountDebits_4).Type<AccountChartRefInputType>();
        descriptor.Field(_ => _.AccountCredits_4).Type<AccountChartRefInputType>();
        descriptor.Field(_ => _.AccountDebits_5).Type<AccountChartRefInputType>();
        descriptor.Field(_ => _.AccountCredits_5).Type<AccountChartRefInputType>();
        descriptor.Field(_ => _.AccountDebits_6).Type<AccountChartRefInputType>();
        descriptor.Field(_ => _.AccountCredits_6).Type<AccountChartRefInputType>();
    }
}
