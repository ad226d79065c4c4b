/*
 * Describes a partner address attached to an order document item as a GraphQL object type. Contact
 * and identification values are plain described fields and the billing address uses the shared
 * AddressType. The SK VAT number goes through RestrictForSkLegislation, and the company is exposed
 * through AsCompanyField keyed by Company_FK.
 */
using HotChocolate;
using HotChocolate.Types;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.AddressBook;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Base;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Order.Parts;
using Sollaren.S3Api.Data.Queryable.Interfaces;
using Sollaren.S3Api.GraphQL.Extensions;
using Sollaren.S3Api.GraphQL.Types.Agenda.Base;

namespace Sollaren.S3Api.GraphQL.Types.Agenda.Order.Parts;

/// <summary>
/// GraphQL type for <see cref="IOrderDocumentItemPartnerAddress"/>.
/// </summary>
public class OrderDocumentItemPartnerAddressType : BaseS3ObjectType<IOrderDocumentItemPartnerAddress>
{
    protected override void Configure(IObjectTypeDescriptor<IOrderDocumentItemPartnerAddress> descriptor)
    {
        base.Configure(descriptor);
        
        descriptor.Field(x => x.ContactPersonName)
            .Description("Name of contact person");

        // Binds the nested billing address explicitly to AddressType instead of relying on a type
        // inferred from the property.
        descriptor.Field(x => x.BillingAddress)
            .Type<AddressType>()
            .Description("Billing address");

        descriptor.Field(x => x.IdentificationNumber)
            .Description("Identification number");

        descriptor.Field(x => x.VatIdentificationNumber)
            .Description("VAT identification number");

        // RestrictForSkLegislation is chained onto this field only; the other identification
        // fields carry no such restriction.
        descriptor.Field(x => x.VatIdentificationNumberSk)
            .RestrictForSkLegislation()
            .Description("VAT identification number in SK version");

        // AsCompanyField is given a selector that reads Company_FK from the parent address, which
        // is the key used for the company.
        descriptor.Field(x => x.Company)
            .AsCompanyField<IOrderDocumentItemPartnerAddress>(pa => pa.Company_FK)
            .Description("Company");
    }
}
