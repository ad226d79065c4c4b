/*
 * Gives the received-invoice user field model its own named GraphQL input type, with all
 * configuration inherited from BaseUserFieldInputType.
 */
using Sollaren.S3Api.Data.InputModels.Agenda.Invoicing.Parts;
using Sollaren.S3Api.GraphQL.Attributes;
using Sollaren.S3Api.GraphQL.InputTypes.Bases;

namespace Sollaren.S3Api.GraphQL.InputTypes.Agenda.Invoicing.Parts.ReceivedInvoice;

[LocalizedName("ReceivedInvoiceUserFieldInput")]
public class ReceivedInvoiceUserFieldInputType : BaseUserFieldInputType<ReceivedInvoiceUserField>
{
}
