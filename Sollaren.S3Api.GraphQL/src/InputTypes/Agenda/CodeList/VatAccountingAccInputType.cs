/*
 * Defines the GraphQL input shape for a full VatAccountingAcc record, built on
 * BaseS3ObjectInputType. It carries the same fields as UpdateVatAccountingAccInputType, with the
 * same reference and period-list types.
 */
using HotChocolate.Types;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.InputModels.Agenda.CodeList;
using Sollaren.S3Api.GraphQL.Types;

namespace Sollaren.S3Api.GraphQL.InputTypes.Agenda.CodeList;

public class VatAccountingAccInputType : BaseS3ObjectInputType<VatAccountingAcc>
{
    protected override void Configure(IInputObjectTypeDescriptor<VatAccountingAcc> descriptor)
    {
        base.Configure(descriptor);
        // Unlike UpdateVatAccountingAccInputType, this type forces ShortCut to non-null, so the
        // schema rejects this input without it.
        descriptor.Field(_ => _.ShortCut).Type<NonNullType<StringType>>();
        descriptor.Field(_ => _.Type);
        descriptor.Field(_ => _.Description);
        descriptor.Field(_ => _.AccountDebitsReduced).Type<AccountChartRefInputType>();
        descriptor.Field(_ => _.AccountCreditsReduced).Type<AccountChartRefInputType>();
        descriptor.Field(_ => _.AccountDebitsBasic).Type<AccountChartRefInputType>();
        descriptor.Field(_ => _.AccountCreditsBasic).Type<AccountChartRefInputType>();
        descriptor.Field(_ => _.Note);
        descriptor.Field(_ => _.Periods).Type<ListType<VatAccountingPeriodAccInputType>>();
    }
}
