/*
 * Adds no members to Bases.BaseUserField; it gives received invoices their own user-field type.
 */
namespace Sollaren.S3Api.Data.InputModels.Agenda.Invoicing.Parts;

public class ReceivedInvoiceUserField : Bases.BaseUserField
{
}
