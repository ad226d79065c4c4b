/*
 * Element type of OrderDocument.UserFields; every member comes from BaseUserField.
 */
using Sollaren.S3Api.Data.InputModels.Bases;

namespace Sollaren.S3Api.Data.InputModels.Agenda.Order.Parts;

public class OrderDocumentUserField : BaseUserField
{
}
