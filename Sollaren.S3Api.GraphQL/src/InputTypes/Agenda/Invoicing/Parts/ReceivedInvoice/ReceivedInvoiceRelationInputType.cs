/*
 * Defines the input shape for a received invoice's related documents. It is a Relation with type,
 * subtype and document, and its type field uses a received-invoice-only enum. Both types set
 * explicit names, so the schema lists them apart from other Relation or RelationType mappings.
 */
using HotChocolate.Types;
using Sollaren.S3Api.Data.Abstraction.Enums.InputModels.Agenda.Base;
using Sollaren.S3Api.Data.InputModels.Agenda.Base;
using Sollaren.S3Api.GraphQL.InputTypes.Agenda.Base;

namespace Sollaren.S3Api.GraphQL.InputTypes.Agenda.Invoicing.Parts.ReceivedInvoice;

internal class ReceivedInvoiceRelationInputType : InputObjectType<Relation>
{
	protected override void Configure(IInputObjectTypeDescriptor<Relation> descriptor)
	{
		base.Configure(descriptor);
		descriptor.Name("ReceivedInvoiceRelationInput");
		descriptor.Field(_ => _.Type).Type<ReceivedInvoiceRelationTypeInputType>();
		descriptor.Field(_ => _.SubType);
		descriptor.Field(_ => _.Document).Type<RelationDocumentInputType>();
	}
}

internal class ReceivedInvoiceRelationTypeInputType : EnumType<RelationType>
{
	protected override void Configure(IEnumTypeDescriptor<RelationType> descriptor)
	{
		descriptor.Name("ReceivedInvoiceRelationType");
		// Removing these two values means a client sending IssuedInvoice or StockIssue as a
		// relation type here fails schema validation instead of reaching the model.
		descriptor.Ignore(RelationType.IssuedInvoice);
		descriptor.Ignore(RelationType.StockIssue);
	}
}
