/*
 * Exposes one VAT rate's summary as a GraphQL type: the rate plus the totals without VAT and of
 * VAT for that rate.
 */
using HotChocolate.Types;

using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Base;

namespace Sollaren.S3Api.GraphQL.Types.Agenda.Base;

public class VatRateSummaryType : BaseS3ObjectType<IVatRateSummary>
{
    protected override void Configure(IObjectTypeDescriptor<IVatRateSummary> descriptor)
    {
        // Called first so whatever the base type configures is in place before these fields are
        // added.
        base.Configure(descriptor);
        
        descriptor.Field(x => x.VatRate)
            .Description("VAT percentage rate");
            
        descriptor.Field(x => x.TotalWithoutVat)
            .Description("Total without VAT");
            
        descriptor.Field(x => x.TotalVat)
            .Description("Total VAT");
    }
}
