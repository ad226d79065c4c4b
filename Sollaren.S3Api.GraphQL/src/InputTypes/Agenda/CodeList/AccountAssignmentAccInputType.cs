/*
 * Maps the AccountAssignmentAcc model to a GraphQL input object. ShortCut must be a non-null
 * string, and the plain fields take their types from their properties. AccountDebits and
 * AccountCredits are nested AccountChartRefInputType objects that hold only Account, and the VAT
 * fields use their own reference inputs.
 */
using HotChocolate.Types;
using Sollaren.S3Api.Data.InputModels.Agenda.CodeList;

namespace Sollaren.S3Api.GraphQL.InputTypes.Agenda.CodeList;

public class AccountAssignmentAccInputType : InputObjectType<AccountAssignmentAcc>
{
    protected override void Configure(IInputObjectTypeDescriptor<AccountAssignmentAcc> descriptor)
    {
        base.Configure(descriptor);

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
