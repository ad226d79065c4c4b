/*
 * Defines the GraphQL input shape for a full VatAccountingTr record, built on
 * BaseS3ObjectInputType. It carries the same fields as UpdateVatAccountingTrInputType, with the
 * same movement and period-list types.
 */
using HotChocolate.Types;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.InputModels.Agenda.CodeList;
using Sollaren.S3Api.GraphQL.Types;

namespace Sollaren.S3Api.GraphQL.InputTypes.Agenda.CodeList;

public class VatAccountingTrInputType : BaseS3ObjectInputType<VatAccountingTr>
{
    protected override void Configure(IInputObjectTypeDescriptor<VatAccountingTr> descriptor)
    {
        base.Configure(descriptor);
        // Unlike UpdateVatAccountingTrInputType, this type forces ShortCut to non-null, so the
        // schema rejects this input without it.
        descriptor.Field(_ => _.ShortCut).Type<NonNullType<StringType>>();
        descriptor.Field(_ => _.Type);
        descriptor.Field(_ => _.Description);
        descriptor.Field(_ => _.AccountMovementReduced).Type<AccountMovementRefInputType>();
        descriptor.Field(_ => _.AccountMovementBasic).Type<AccountMovementRefInputType>();
        descriptor.Field(_ => _.Note);
        descriptor.Field(_ => _.Periods).Type<ListType<VatAccountingPeriodTrInputType>>();
    }
}
