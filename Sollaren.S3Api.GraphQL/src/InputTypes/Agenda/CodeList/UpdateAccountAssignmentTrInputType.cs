/*
 * Declares the GraphQL update input for AccountAssignmentTr in the same way as the Acc variant. It
 * has one AccountMovement reference where the Acc variant has separate debit and credit accounts.
 */
using HotChocolate.Types;
using Sollaren.S3Api.Data.InputModels.Agenda.CodeList;
using Sollaren.S3Api.GraphQL.InputTypes.Bases;

namespace Sollaren.S3Api.GraphQL.InputTypes.Agenda.CodeList;

public class UpdateAccountAssignmentTrInputType : BaseUpdateInputObjectType<AccountAssignmentTr>
{
    protected override void Configure(IInputObjectTypeDescriptor<AccountAssignmentTr> descriptor)
    {
        base.Configure(descriptor);

        descriptor.Field(_ => _.ShortCut).Type<NonNullType<StringType>>();
        descriptor.Field(_ => _.Description);
        descriptor.Field(_ => _.Type);
        // Fields with an explicit Type call use the given input type, while unmarked fields get a
        // type inferred from the property's CLR type.
        descriptor.Field(_ => _.AccountMovement).Type<AccountMovementRefInputType>();
        descriptor.Field(_ => _.VatAccountingTr).Type<VatAccountingTrRefInputType>();
        descriptor.Field(_ => _.VatClassification).Type<VatClassificationRefInputType>();
        descriptor.Field(_ => _.Note);
    }
}
