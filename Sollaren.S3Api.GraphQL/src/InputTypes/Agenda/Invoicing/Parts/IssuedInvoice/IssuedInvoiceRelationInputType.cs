/*
 * Maps the shared Relation model to an input named IssuedInvoiceRelationInput, so this variant
 * does not take the default name derived from Relation. Its Type field uses the restricted enum
 * that drops Header, and Document is a nested RelationDocumentInputType object.
 */
using HotChocolate.Types;
using Sollaren.S3Api.Data.Abstraction.Enums.InputModels.Agenda.Base;
using Sollaren.S3Api.Data.InputModels.Agenda.Base;
using Sollaren.S3Api.GraphQL.InputTypes.Agenda.Base;

namespace Sollaren.S3Api.GraphQL.InputTypes.Agenda.Invoicing.Parts.IssuedInvoice;

internal class IssuedInvoiceRelationInputType : InputObjectType<Relation>
{
    protected override void Configure(IInputObjectTypeDescriptor<Relation> descriptor)
    {
        base.Configure(descriptor);

        descriptor.Name("IssuedInvoiceRelationInput");

        descriptor.Field(_ => _.Type).Type<IssuedInvoiceRelationTypeInputType>();
        descriptor.Field(_ => _.SubType);
        descriptor.Field(_ => _.Document).Type<RelationDocumentInputType>();
    }
}
