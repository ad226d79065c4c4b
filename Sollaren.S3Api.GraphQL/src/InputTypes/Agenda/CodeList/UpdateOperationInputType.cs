/*
 * Declares the GraphQL update input for an Operation, with the same three-field shape as Centre.
 * Whether ShortCut can be null is left to the inferred type.
 */
using Sollaren.S3Api.Data.InputModels.Agenda.CodeList;
using Sollaren.S3Api.GraphQL.InputTypes.Bases;

namespace Sollaren.S3Api.GraphQL.InputTypes.Agenda.CodeList;

public class UpdateOperationInputType : BaseUpdateInputObjectType<Operation>
{
    protected override void Configure(HotChocolate.Types.IInputObjectTypeDescriptor<Operation> descriptor)
    {
        base.Configure(descriptor);

        descriptor.Field(_ => _.ShortCut);
        descriptor.Field(_ => _.Name);
        descriptor.Field(_ => _.Note);
    }
}
