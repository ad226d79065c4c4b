/*
 * Binds OrderDocumentUserField to the shared user-field input configuration with no additions.
 */
using Sollaren.S3Api.Data.InputModels.Agenda.Order.Parts;
using Sollaren.S3Api.GraphQL.InputTypes.Bases;

namespace Sollaren.S3Api.GraphQL.InputTypes.Agenda.Order.Parts;

public class OrderDocumentUserFieldInputType : BaseUserFieldInputType<OrderDocumentUserField>
{
}
