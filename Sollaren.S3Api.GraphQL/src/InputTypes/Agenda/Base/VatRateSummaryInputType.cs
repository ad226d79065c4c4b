/*
 * Maps a per-rate VAT summary to a GraphQL input object that gives the rate, the total without VAT
 * and the VAT total.
 */
using Sollaren.S3Api.Data.InputModels.Agenda.AddressBook.Parts;
using Sollaren.S3Api.Data.InputModels.Agenda.Base;
using Sollaren.S3Api.GraphQL.Types;

namespace Sollaren.S3Api.GraphQL.InputTypes.Agenda.Base;

public class VatRateSummaryInputType : BaseS3ObjectInputType<VatRateSummary>
{
    protected override void Configure(IInputObjectTypeDescriptor<VatRateSummary> descriptor)
    {
        // Runs the shared base configuration before these fields are added.
        base.Configure(descriptor);

        descriptor.Field(_ => _.VatRate);
        descriptor.Field(_=> _.TotalWithoutVat);
        descriptor.Field(_ => _.TotalVat);
    }
}
