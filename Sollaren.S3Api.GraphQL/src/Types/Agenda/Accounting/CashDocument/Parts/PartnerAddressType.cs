/*
 * Exposes a cash document partner address as a GraphQL object type named
 * CashVoucherPartnerAddress. It covers identification numbers, a nested address typed as
 * AddressType and a company reference bound to Company_Fk.
 */
using HotChocolate.Types;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Accounting.CashDocument.Parts;
using Sollaren.S3Api.GraphQL.Extensions;
using Sollaren.S3Api.GraphQL.Types.Agenda.Base;

namespace Sollaren.S3Api.GraphQL.Types.Agenda.Accounting.CashDocument.Parts;

public class PartnerAddressType : BaseS3ObjectType<IPartnerAddress>
{
    protected override void Configure(IObjectTypeDescriptor<IPartnerAddress> descriptor)
    {
        base.Configure(descriptor);

        descriptor.Name("CashVoucherPartnerAddress");

        descriptor.Field(_ => _.IdentificationNumber)
            .Description("Identification number");

        descriptor.Field(_ => _.VatIdentificationNumber)
            .Description("VAT identification number");

        // Only this VAT number goes through RestrictForSkLegislation. The general
        // VatIdentificationNumber above is exposed without that restriction.
        descriptor.Field(_ => _.VatIdentificationNumberSk)
            .RestrictForSkLegislation()
            .Description("VAT identification number in SK version");

        // Typed explicitly as the shared AddressType.
        descriptor.Field(_ => _.Address)
            .Type<AddressType>()
            .Description("Address");

        descriptor.Field(_ => _.Company)
            .AsCompanyField<IPartnerAddress>(a => a.Company_Fk)
            .Description("Company");
    }
}
