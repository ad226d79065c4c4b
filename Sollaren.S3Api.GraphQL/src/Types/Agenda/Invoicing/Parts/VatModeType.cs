/*
 * Publishes every VatMode value, ReverseCharge included, under the GraphQL enum name VatMode.
 */
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Invoicing;

namespace Sollaren.S3Api.GraphQL.Types.Agenda.Invoicing.Parts;

public class VatModeType : EnumType<VatMode>
{
    protected override void Configure(IEnumTypeDescriptor<VatMode> descriptor)
    {
        descriptor.Name("VatMode");
    }
}
