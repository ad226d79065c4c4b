/*
 * Maps a relation to a GraphQL input object with a type, a subtype and a nested related document.
 */
using Sollaren.S3Api.Data.InputModels.Agenda.Base;
using Sollaren.S3Api.GraphQL.Types;

namespace Sollaren.S3Api.GraphQL.InputTypes.Agenda.Base;

internal class RelationInputType : InputObjectType<Relation>
{
    protected override void Configure(IInputObjectTypeDescriptor<Relation> descriptor)
    {
        base.Configure(descriptor);

        descriptor.Field(_ => _.Type);
        descriptor.Field(_ => _.SubType);
        // Document is bound explicitly to the internal relation document input type.
        descriptor.Field(_ => _.Document).Type<RelationDocumentInputType>();
    }
}
