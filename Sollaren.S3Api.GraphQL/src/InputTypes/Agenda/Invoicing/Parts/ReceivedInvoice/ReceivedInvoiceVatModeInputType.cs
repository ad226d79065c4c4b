/*
 * Registers the VatMode enum under a received-invoice GraphQL name. No values are ignored here, so
 * every VatMode member stays selectable.
 */
using HotChocolate.Types;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Invoicing;

namespace Sollaren.S3Api.GraphQL.InputTypes.Agenda.Invoicing.Parts.ReceivedInvoice;

internal class ReceivedInvoiceVatModeInputType : EnumType<VatMode>
{
	protected override void Configure(IEnumTypeDescriptor<VatMode> descriptor)
	{
		descriptor.Name("ReceivedInvoiceVatModeInput");
	}
}
