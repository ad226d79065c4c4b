/*
 * Defines InvoicingMyAddress, the GraphQL type for the issuer's own address on an invoicing
 * document. It lists bank details, business and billing addresses as the shared AddressType, and
 * phone, fax and mobile parts. It also carries e-mail, web address and identification numbers. The
 * SK VAT number field also passes through the SK-legislation restriction helper.
 */
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Invoicing.Parts;
using Sollaren.S3Api.GraphQL.Extensions;
using Sollaren.S3Api.GraphQL.Types.Agenda.Base;

namespace Sollaren.S3Api.GraphQL.Types.Agenda.Invoicing.Parts;

public class MyAddressType : BaseS3ObjectType<IMyAddress>
{
    protected override void Configure(IObjectTypeDescriptor<IMyAddress> descriptor)
    {

        base.Configure(descriptor);

        // The Invoicing prefix matches InvoicingPartnerAddress, the type for the other party on
        // the document.
        descriptor.Name("InvoicingMyAddress");

        descriptor.Field(x => x.AccountNumber).Description("Account number");
        descriptor.Field(x => x.BankCode).Description("Bank code");
        descriptor.Field(x => x.BankName).Description("Name of bank");
        
        // Both addresses are bound explicitly to AddressType, so they have the same schema shape
        // as the partner address's addresses.
        descriptor.Field(x => x.BusinessAddress).Type<AddressType>().Description("Business address");
        descriptor.Field(x => x.BillingAddress).Type<AddressType>().Description("Billing address");

        descriptor.Field(x => x.PhonePrefix).Description("Phone - prefix");
        descriptor.Field(x => x.PhoneNumber).Description("Phone - number");
        descriptor.Field(x => x.PhoneClapper).Description("Phone - clapper");
        descriptor.Field(x => x.FaxPrefix).Description("Fax - prefix");
        descriptor.Field(x => x.FaxNumber).Description("Fax - number");
        descriptor.Field(x => x.FaxClapper).Description("Fax - clapper");
        descriptor.Field(x => x.MobilePrefix).Description("Mobile phone - prefix");
        descriptor.Field(x => x.MobileNumber).Description("Mobile phone - number");
        descriptor.Field(x => x.Email).Description("E-mail address - To whom");
        descriptor.Field(x => x.Www).Description("URL address");
        descriptor.Field(x => x.IdentificationNumber).Description("Identification number");
        descriptor.Field(x => x.VatIdentificationNumber).Description("Vat identification number");
        // The restriction is applied before the description; what it limits is decided inside
        // RestrictForSkLegislation.
        descriptor.Field(x => x.VatIdentificationNumberSk).RestrictForSkLegislation().Description("VAT identification number in SK version");



    }
}
