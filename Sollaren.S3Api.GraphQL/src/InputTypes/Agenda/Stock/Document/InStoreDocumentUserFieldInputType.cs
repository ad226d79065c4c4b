/*
 * Exposes in-store document user fields as GraphQL input, entirely through the shared user-field
 * base.
 */
using Sollaren.S3Api.Data.InputModels.Agenda.Stock.Document;
using Sollaren.S3Api.GraphQL.InputTypes.Bases;

namespace Sollaren.S3Api.GraphQL.InputTypes.Agenda.Stock.Document;

public class InStoreDocumentUserFieldInputType : BaseUserFieldInputType<InStoreDocumentUserField>
{
}
