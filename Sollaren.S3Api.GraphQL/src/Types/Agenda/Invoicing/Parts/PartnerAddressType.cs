/*
 * Defines InvoicingPartnerAddress, the GraphQL view of a document's business partner. Plain fields
 * mirror the address and identification data. The company, contact person and bank account are
 * resolved on demand from the parent's foreign keys. The contact person gets its parent through
 * ResolveWithParent, while the bank account takes it from the resolver context; both query the S3
 * data context.
 */
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.AddressBook;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Invoicing.Parts;
using Sollaren.S3Api.Data.Queryable.Interfaces;
using Sollaren.S3Api.GraphQL.Extensions;
using Sollaren.S3Api.GraphQL.Types.Agenda.AddressBook;
using Sollaren.S3Api.GraphQL.Types.Agenda.Base;
using System.Linq;

namespace Sollaren.S3Api.GraphQL.Types.Agenda.Invoicing.Parts;

public class PartnerAddressType : BaseS3ObjectType<IPartnerAddress>
{
	protected override void Configure(IObjectTypeDescriptor<IPartnerAddress> descriptor)
	{
		base.Configure(descriptor);

        descriptor.Name("InvoicingPartnerAddress");

		descriptor.Field(x => x.ContactPersonName).Description("Contact persons\r\n");
        descriptor.Field(x => x.BusinessAddress).Type<AddressType>().Description("Business address");
        descriptor.Field(x => x.BillingAddress).Type<AddressType>().Description("Billing address");
        descriptor.Field(x => x.IdentificationNumber).Description("Identification number");
        descriptor.Field(x => x.VatIdentificationNumber).Description("Vat identification number");
        descriptor.Field(x => x.VatIdentificationNumberSk).RestrictForSkLegislation().Description("VAT identification number in SK version");

        // The company is attached by the AsCompanyField helper from the parent's Company_FK.
        descriptor.AsCompanyField(_ => _.Company, pa => pa.Company_FK)
            .Description("Company");

        descriptor.Field(_ => _.ContactPerson)
            .ResolveWithParent<IPartnerAddress, IContactPerson?>((parent, s3context) =>
            {
                int contactPerson_FK = parent.ContactPerson_FK;
                // The key is compared with CompanyUniqueId, not an Id column; when no contact
                // person matches, the field resolves to null.
                return s3context.ContactPersons.FirstOrDefault(_ => _.CompanyUniqueId == contactPerson_FK);
            })
            .Description("Contact person");

        descriptor.Field(_ => _.BankAccount).Type<BankAccountType>()
            .ResolveOnS3DbContext((context, s3context) =>
            {
                // The parent comes from the resolver context here, and its BankAccount_FK is
                // matched against the bank account Id; no match gives null.
                int bankAccount_FK = context.Parent<IPartnerAddress>().BankAccount_FK;
                return s3context.BankAccounts.FirstOrDefault(ba => ba.Id == bankAccount_FK);
            })
            .Description("Bank connection");

    }
}
