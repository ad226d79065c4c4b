/*
 * Binds OrderDocumentItemUserField to the shared user-field input configuration and adds nothing
 * of its own.
 */
using Sollaren.S3Api.Data.InputModels.Agenda.Order.Parts;
using Sollaren.S3Api.GraphQL.InputTypes.Bases;

namespace Sollaren.S3Api.GraphQL.InputTypes.Agenda.Order.Parts;

public class OrderDocumentItemUserFieldInputType : BaseUserFieldInputType<OrderDocumentItemUserField>
{
}
