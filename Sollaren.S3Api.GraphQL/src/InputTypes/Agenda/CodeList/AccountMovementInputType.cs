/*
 * Maps AccountMovement to a GraphQL input object. ShortCut must be a non-null string, while
 * Description, Type, Column and Note keep the types and nullability of their properties.
 */
using HotChocolate.Types;
using Sollaren.S3Api.Data.InputModels.Agenda.CodeList;

namespace Sollaren.S3Api.GraphQL.InputTypes.Agenda.CodeList;

public class AccountMovementInputType : InputObjectType<AccountMovement>
{
    protected override void Configure(IInputObjectTypeDescriptor<AccountMovement> descriptor)
    {
        base.Configure(descriptor);

        descriptor.Field(_ => _.ShortCut).Type<NonNullType<StringType>>();
        descriptor.Field(_ => _.Description);
        descriptor.Field(_ => _.Type);
        descriptor.Field(_ => _.Column);
        descriptor.Field(_ => _.Note);
    }
}
