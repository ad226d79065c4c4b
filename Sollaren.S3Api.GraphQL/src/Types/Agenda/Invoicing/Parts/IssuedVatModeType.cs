/*
 * Publishes the invoicing VatMode enum to GraphQL as IssuedVatMode, without its ReverseCharge
 * value.
 */
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Invoicing;
using S3VatMode = Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Invoicing.VatMode;

namespace Sollaren.S3Api.GraphQL.Types.Agenda.Invoicing.Parts;

public class IssuedVatModeType : EnumType<S3VatMode>
{
    protected override void Configure(IEnumTypeDescriptor<S3VatMode> descriptor)
    {
        descriptor.Name("IssuedVatMode");

        // ReverseCharge is hidden only in this enum type; VatModeType still exposes it.
        descriptor.Ignore(S3VatMode.ReverseCharge);
    }
}
