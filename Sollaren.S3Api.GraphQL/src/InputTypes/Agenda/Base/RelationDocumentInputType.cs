/*
 * Maps the document side of a relation to a GraphQL input object: year, type, number, identifier,
 * received number, variable symbol, and issue, accounting and taxing dates.
 */
using Sollaren.S3Api.Data.InputModels.Agenda.Base;
using Sollaren.S3Api.GraphQL.Types;

namespace Sollaren.S3Api.GraphQL.InputTypes.Agenda.Base;

/// <summary>
/// The type is internal, and the relation input type uses it for its Document field.
/// </summary>
internal class RelationDocumentInputType : InputObjectType<RelationDocument>
{
    protected override void Configure(IInputObjectTypeDescriptor<RelationDocument> descriptor)
    {
        base.Configure(descriptor);

        descriptor.Field(_ => _.DocumentYear);
        descriptor.Field(_ => _.DocumentType);
        descriptor.Field(_ => _.DocumentNumber);
        descriptor.Field(_ => _.Guid);
        descriptor.Field(_ => _.DocumentReceivedNumber);
        descriptor.Field(_ => _.VariableSymbol);
        descriptor.Field(_ => _.DateOfIssue);
        descriptor.Field(_ => _.DateOfAccountingEvent);
        descriptor.Field(_ => _.DateOfTaxing);
    }
}
