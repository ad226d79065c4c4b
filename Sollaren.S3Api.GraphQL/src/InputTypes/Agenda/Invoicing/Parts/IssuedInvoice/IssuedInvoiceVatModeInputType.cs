/*
 * Exposes VatMode as the enum IssuedInvoiceVatModeInput with the Simplified value removed. Because
 * Simplified is not in the schema, GraphQL input cannot select that mode.
 */
using HotChocolate;
using HotChocolate.Types;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Invoicing;

namespace Sollaren.S3Api.GraphQL.InputTypes.Agenda.Invoicing.Parts.IssuedInvoice;

internal class IssuedInvoiceVatModeInputType : EnumType<VatMode>
{
    protected override void Configure(IEnumTypeDescriptor<VatMode> descriptor)
    {
        descriptor.Name("IssuedInvoiceVatModeInput");

        descriptor.Ignore(VatMode.Simplified);
    }
}
