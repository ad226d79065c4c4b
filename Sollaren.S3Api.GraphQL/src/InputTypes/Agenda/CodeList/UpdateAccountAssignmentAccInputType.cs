/*
 * Describes to HotChocolate the GraphQL input shape for updating an AccountAssignmentAcc. The
 * shared base setup runs first. Each model field is then declared, with ShortCut required and
 * linked records bound to their own input types.
 */
using HotChocolate.Types;
using Sollaren.S3Api.Data.InputModels.Agenda.CodeList;
using Sollaren.S3Api.GraphQL.InputTypes.Bases;

namespace Sollaren.S3Api.GraphQL.InputTypes.Agenda.CodeList;

public class UpdateAccountAssignmentAccInputType : BaseUpdateInputObjectType<AccountAssignmentAcc>
{
    protected override void Configure(IInputObjectTypeDescriptor<AccountAssignmentAcc> descriptor)
    {
        base.Configure(descriptor);

        // NonNullType means clients must always supply a non-null string for ShortCut.
        descriptor.Field(_ => _.ShortCut).Type<NonNullType<StringType>>();
        descriptor.Field(_ => _.Type);
        descriptor.Field(_ => _.Description);
        descriptor.Field(_ => _.AccountDebits).Type<AccountChartRefInputType>();
        descriptor.Field(_ => _.AccountCredits).Type<AccountChartRefInputType>();
        descriptor.Field(_ => _.VatAccounting).Type<VatAccountingAccRefInputType>();
        descriptor.Field(_ => _.VatClassification).Type<VatClassificationRefInputType>();
        descriptor.Field(_ => _.Note);
    }
}
