/*
 * Maps AccountAssignmentTr to a GraphQL input object with a required ShortCut string and fields
 * whose types come from their properties.
 */
using HotChocolate.Types;
using Sollaren.S3Api.Data.InputModels.Agenda.CodeList;

namespace Sollaren.S3Api.GraphQL.InputTypes.Agenda.CodeList;

public class AccountAssignmentTrInputType : InputObjectType<AccountAssignmentTr>
{
    protected override void Configure(IInputObjectTypeDescriptor<AccountAssignmentTr> descriptor)
    {
        base.Configure(descriptor);

        descriptor.Field(_ => _.ShortCut).Type<NonNullType<StringType>>();
        descriptor.Field(_ => _.Description);
        descriptor.Field(_ => _.Type);
        // The movement, VAT and classification references are not marked non-null, so a client may
        // leave them out. When the client does send a movement reference, its nested ShortCut key
        // must be present.
        descriptor.Field(_ => _.AccountMovement).Type<AccountMovementRefInputType>();
        descriptor.Field(_ => _.VatAccountingTr).Type<VatAccountingTrRefInputType>();
        descriptor.Field(_ => _.VatClassification).Type<VatClassificationRefInputType>();
        descriptor.Field(_ => _.Note);
    }
}
