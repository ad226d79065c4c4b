/*
 * User field for an order item; every member comes from BaseUserField.
 */
using Sollaren.S3Api.Data.InputModels.Bases;

namespace Sollaren.S3Api.Data.InputModels.Agenda.Order.Parts;

public class OrderDocumentItemUserField : BaseUserField
{
}
