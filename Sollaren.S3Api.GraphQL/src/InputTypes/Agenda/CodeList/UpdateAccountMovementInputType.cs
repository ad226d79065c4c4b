/*
 * Declares the GraphQL update input for an AccountMovement. ShortCut is required as a non-null
 * string, and the types of the other four fields are inferred from the model.
 */
using Sollaren.S3Api.Data.InputModels.Agenda.CodeList;
using Sollaren.S3Api.GraphQL.InputTypes.Bases;

namespace Sollaren.S3Api.GraphQL.InputTypes.Agenda.CodeList;

public class UpdateAccountMovementInputType : BaseUpdateInputObjectType<AccountMovement>
{
    protected override void Configure(HotChocolate.Types.IInputObjectTypeDescriptor<AccountMovement> descriptor)
    {
        base.Configure(descriptor);

        // A request without ShortCut is rejected during input validation.
        descriptor.Field(_ => _.ShortCut).Type<HotChocolate.Types.NonNullType<HotChocolate.Types.StringType>>();
        descriptor.Field(_ => _.Description);
        descriptor.Field(_ => _.Type);
        descriptor.Field(_ => _.Column);
        descriptor.Field(_ => _.Note);
    }
}
