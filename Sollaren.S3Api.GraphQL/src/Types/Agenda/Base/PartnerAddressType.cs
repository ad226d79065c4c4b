/*
 * Maps partner addresses into GraphQL, with separate business and billing addresses both rendered
 * through AddressType, plus identification and VAT numbers. The company and contact person are
 * looked up lazily from the parent's foreign keys. The Slovak VAT number goes through a
 * legislation restriction that the other fields don't have.
 */
using HotChocolate.Types;

using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.AddressBook;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Base;
using Sollaren.S3Api.Data.Queryable.Interfaces;
using Sollaren.S3Api.GraphQL.Extensions;

using AddressType = Sollaren.S3Api.GraphQL.Types.Agenda.Base.AddressType;

namespace Sollaren.S3Api.GraphQL.Types.Agenda.Base;

public class PartnerAddressType : BaseS3ObjectType<IPartnerAddress>
{
    protected override void Configure(IObjectTypeDescriptor<IPartnerAddress> descriptor)
    {
        base.Configure(descriptor);
            
        descriptor.Field(x => x.ContactPersonName)
            .Description("Name of contact person");
            
        descriptor.Field(x => x.BusinessAddress)
            .Type<AddressType>()
            .Description("Business address");
            
        descriptor.Field(x => x.BillingAddress)
            .Type<AddressType>()
            .Description("Billing address");
            
        descriptor.Field(x => x.IdentificationNumber)
            .Description("Identification number");
            
        descriptor.Field(x => x.VatIdentificationNumber)
            .Description("Vat identification number");

        // Only this field is passed through RestrictForSkLegislation, so whatever that extension
        // enforces applies to it and not to the other VAT number.
        descriptor.Field(x => x.VatIdentificationNumberSk)
            .RestrictForSkLegislation()
            .Description("VAT identification number in SK version");
            
        descriptor.Field(_ => _.Company)
            .AsCompanyField<IPartnerAddress>(pa => pa.Company_FK)
            .Description("Company");

        descriptor.Field(_ => _.ContactPerson)
            .ResolveWithParent<IPartnerAddress, IContactPerson>((parent, s3context) =>
            {
                // Both keys are matched: with ContactPerson_FK 5 and Company_FK 2, a person with
                // CompanyUniqueId 5 under company 3 is skipped, and no match resolves to null.
                var contactPerson_FK = parent.ContactPerson_FK;
                var company_FK = parent.Company_FK;
                return s3context.ContactPersons.FirstOrDefault(_ => _.CompanyUniqueId == contactPerson_FK && _.CompanyId == company_FK);
            })
            .Description("Contact persons");
    }
}
