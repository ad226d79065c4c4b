/*
 * Publishes company address-book records as a GraphQL object type built on ICompany, with read
 * access gated by the company read policy. Scalar columns are bound straight from the company's
 * properties, each with a schema description. Each relation field is resolved through
 * ResolveOnS3DbContext, which passes the resolver context and the S3 context. Those resolvers read
 * the parent company with context.Parent and filter a collection on the S3 context by the
 * company's Id or one of its foreign-key values. Several relations go instead through shared field
 * extensions that take a key selector, so their lookup is defined elsewhere.
 */
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.AddressBook;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.AddressBook.Parts;
using static Sollaren.S3Api.GraphQL.Abstraction.EntityPolicy;
using Sollaren.S3Api.GraphQL.Extensions;
using Sollaren.S3Api.GraphQL.Types.Agenda.AddressBook.Parts;
using Sollaren.S3Api.GraphQL.Types.Agenda.Product;
using Sollaren.S3Api.GraphQL.Types.Agenda.CodeList;
using Sollaren.S3Api.GraphQL.Types.Main.CodeList;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Inventory;
using HotChocolate.Types;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Base;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.CodeList;

namespace Sollaren.S3Api.GraphQL.Types.Agenda.AddressBook;

/// <summary>
/// GraphQL object type for ICompany; all field setup happens in Configure against the descriptor
/// HotChocolate passes in when the schema is built.
/// </summary>
public class CompanyType : BaseS3ObjectType<ICompany> {
    protected override void Configure(IObjectTypeDescriptor<ICompany> descriptor) {
        // Applies the shared BaseS3ObjectType configuration to this descriptor before any
        // company-specific fields are added.
        base.Configure(descriptor);

        // Authorization is set on the type itself with CompanyPolicy.ReadPolicy, so it is
        // configured once for the whole type rather than per field.
        descriptor.AuthorizeWithAgenda(CompanyPolicy.ReadPolicy);

        // Each Field(x => ...) binds a schema field to the ICompany property of the same name; the
        // Description string is what schema consumers see.
        descriptor.Field(x => x.Id).Description("ID (unique identifier) of the address");
        descriptor.Field(x => x.Guid).Description("GUID of the company (address)");
        descriptor.Field(x => x.PhonePrefix).Description("Phone - prefix");
        descriptor.Field(x => x.PhoneNumber).Description("Phone - number");
        descriptor.Field(x => x.PhoneClapper).Description("Phone - clapper");
        descriptor.Field(x => x.FaxPrefix).Description("Fax - prefix");
        descriptor.Field(x => x.FaxNumber).Description("Fax - number");
        descriptor.Field(x => x.FaxClapper).Description("Fax - clapper");
        descriptor.Field(x => x.MobilePrefix).Description("Mobile phone - prefix");
        descriptor.Field(x => x.MobileNumber).Description("Mobile phone - number");
        descriptor.Field(x => x.Email).Description("E-mail address - To whom");
        descriptor.Field(x => x.EmailCopy).Description("E-mail address - Copy");
        descriptor.Field(x => x.EmailHidden).Description("E-mail address - Hidden");
        descriptor.Field(x => x.Www).Description("URL address");
        descriptor.Field(x => x.Contact).Description("Another connection");
        descriptor.Field(x => x.IdentificationNumber).Description("Identification number");
        descriptor.Field(x => x.VatIdentificationNumber).Description("Vat identification number");
        descriptor.Field(x => x.IsVatPayer).Description("VAT payer");
        descriptor.Field(x => x.IsPerson).Description("Address as a natural person");
        descriptor.Field(x => x.BankName).Description("Name of bank");
        descriptor.Field(x => x.AccountNumber).Description("Account number");
        descriptor.Field(x => x.BankCode).Description("Bank code");
        descriptor.Field(x => x.VariableSymbol).Description("Variable symbol");
        descriptor.Field(x => x.SpecificSymbol).Description("Specific symbol");
        descriptor.Field(x => x.IsCredit).Description("Apply credit");
        descriptor.Field(x => x.CreditValue).Description("Amount of credit");
        descriptor.Field(x => x.IsMaturityReceivables).Description("Maturity of receivables");
        descriptor.Field(x => x.IsMaturityLiabilities).Description("Maturity of liabilities");
        descriptor.Field(x => x.MaturityReceivablesDays).Description("Number of days receivables are due");
        descriptor.Field(x => x.MaturityLiabilitiesDays).Description("Number of days liabilities are due");
        descriptor.Field(x => x.LastDocumentDateOfIssue).Description("Date of issue of the document on which the address was last used");
        descriptor.Field(x => x.LastDocumentNumber).Description("Number of the document on which the address was last used");
        descriptor.Field(x => x.Discount).Description("Discount amount in %");
        descriptor.Field(x => x.IsDiscount).Description("Discount for documents");
        descriptor.Field(x => x.LastSendMail).Description("Date of last mail");
        descriptor.Field(x => x.IsSendMail).Description("Send mail");
        descriptor.Field(x => x.Message).Description("Message");
        descriptor.Field(x => x.Note).Description("Note");
        descriptor.Field(x => x.Code).Description("Partner code");
        descriptor.Field(x => x.ContactPerson).Description("The address is listed as a contact person");
        descriptor.Field(x => x.LastChangeDate).Description("Date of last record change");
        descriptor.Field(x => x.LastChangeTime).Description("Time of last record change");
        descriptor.Field(x => x.DataBoxName).Description("Name of data box");
        descriptor.Field(x => x.DataBoxId).Description("ID of data box");
        // This field and Insured further down are the only scalars here passed through
        // RestrictForSkLegislation.
        descriptor.Field(x => x.VatIdentificationNumberSk).RestrictForSkLegislation().Description("VAT identification number in SK version");
        descriptor.Field(x => x.IsdocDocumentDesignation).Description("ISDOC - identification of the document by which the recipient has given the issuer consent to the electronic form of the invoice");
        descriptor.Field(x => x.IsdocProductIdentifier).Description("ISDOC - setting the way of exporting the Goods Identifier by buyer to ISDOC format. The variable specifies the data to be used to populate the identifier");
        descriptor.Field(x => x.IsdocCatalogue).Description("ISDOC - Setting the method of importing the Catalog from the ISDOC format. The variable specifies from which field the catalog is to be loaded");
        descriptor.Field(x => x.IsdocPlu).Description("ISDOC - Setting the way of importing PLU from ISDOC format.  The variable specifies from which field the PLU is to be loaded");
        descriptor.Field(x => x.IsSendReminders).Description("Send reminders using S3 Automatic");
        descriptor.Field(x => x.Type).Description("Address type");
        descriptor.Field(x => x.IsPaymentMethod).Description("Payment method - switch whether to use on the document");
        descriptor.Field(x => x.PaymentMethod).Description("Payment method");
        descriptor.Field(x => x.IsShippingMethod).Description("Shipping method - switch whether to use on the document");
        descriptor.Field(x => x.ShippingMethod).Description("Shipping method");
        descriptor.Field(x => x.IsShipping).Description("Shipping - switch whether to use shipping related data on the document");
        descriptor.Field(x => x.Insured).RestrictForSkLegislation().Description("Insurance on - amount (SK version only)");
        // Explicit Type overrides replace the inferred type: business and delivery addresses use
        // GpsAddressType, while the billing address below uses AddressType.
        descriptor.Field(x => x.BusinessAddress).Type<GpsAddressType>().Description("Business address");
        descriptor.Field(x => x.DeliveryAddress).Type<GpsAddressType>().Description("Delivery address");
        descriptor.Field(x => x.BillingAddress).Type<AddressType>().Description("Billing address");

        // The executive secretary must match both the company Id and ExecutiveSecretaryId on
        // CompanyUniqueId. For example, with Id 7 and ExecutiveSecretaryId 3, only the contact
        // person with CompanyId 7 and CompanyUniqueId 3 is returned. A contact person with
        // CompanyUniqueId 3 under company 8 is ignored. FirstOrDefault yields null when nothing
        // matches.
        descriptor.Field(c => c.ExecutiveSecretary).ResolveOnS3DbContext<IContactPerson>((context, s3context) => {
                var c = context.Parent<ICompany>();
                var id = c.Id;
                // Both keys are copied into locals, so the query lambda captures plain values and
                // does not hold the resolver context.
                var executiveSecretaryId = c.ExecutiveSecretaryId;
                return s3context.ContactPersons.FirstOrDefault(cp => cp.CompanyId == id && cp.CompanyUniqueId == executiveSecretaryId);
            })
            .Type<ContactPersonType>().Description($"Contact person who is the executive secretary");

        // Returns every contact person whose CompanyId equals the company Id; the list is empty
        // when there are none.
        descriptor.Field(c => c.ContactPersons).ResolveOnS3DbContext((context, s3context) => {
                var id = context.Parent<ICompany>().Id;
                return s3context.ContactPersons.Where(cp => cp.CompanyId == id);
            })
            .Type<ListType<ContactPersonType>>().Description($"Contact persons");

        // AddressKey_FKs holds shortcut values, not ids, so they are matched against ShortCut.
        // Because Where walks AddressKeys, a shortcut listed twice still yields its key once, and
        // values with no matching key are silently dropped.
        descriptor.Field(c => c.AddressKeys).ResolveOnS3DbContext((context, s3context) => {
                var ids = context.Parent<ICompany>().AddressKey_FKs;
                return s3context.AddressKeys.Where(ak => ids.Contains(ak.ShortCut));
            })
            .Type<ListType<AddressKeyType>>().Description($"Address keys");

        // Matches the group by its Id against AddressGroup_FK; yields null when no group has that
        // Id.
        descriptor.Field(c => c.AddressGroup).ResolveOnS3DbContext((context, s3context) => {
                var addressGroupFK = context.Parent<ICompany>().AddressGroup_FK;
                return s3context.AddressGroups.FirstOrDefault(ag => ag.Id == addressGroupFK);
            })
            .Type<AddressGroupType>().Description($"Directory group");

        // FirstOrDefault returns at most one bank account. If several reference the company
        // through Company_FK, only the first is exposed, and the source order decides which.
        descriptor.Field(c => c.BankAccount).ResolveOnS3DbContext((context, s3context) => {
                var companyId = context.Parent<ICompany>().Id;
                return s3context.BankAccounts.FirstOrDefault(ba => ba.Company_FK == companyId);
            })
            .Type<BankAccountType>().Description($"Bank connection");

        // Branches, job orders, activities and user fields below all follow the same pattern:
        // every row whose Company_FK equals the company Id, as a possibly empty list.
        descriptor.Field(c => c.Branches).ResolveOnS3DbContext((context, s3context) => {
                var id = context.Parent<ICompany>().Id;
                return s3context.Branches.Where(b => b.Company_FK == id);
            })
            .Type<ListType<BranchType>>().Description($"Branches");

        // Operations and price levels are delegated to shared field extensions. Each is handed
        // only the selector for the company's foreign-key list.
        descriptor.Field(c => c.Operations).AsOperationsField<ICompany>(a => a.Operations_FKs)
            .Description($"Operations");
        descriptor.Field(c => c.PriceLevels).AsPriceLevelsField<ICompany>(c => c.PriceLevels_FKs)
            .Description($"Price levels");

        // Price lists are looked up in the Warehouses collection, matching PriceLists_FKs against
        // warehouse Id. They are exposed as a list of WarehouseType, so the returned objects have
        // the warehouse shape.
        descriptor.Field(c => c.PriceLists).ResolveOnS3DbContext((context, s3context) => {
                var ids = context.Parent<ICompany>().PriceLists_FKs;
                return s3context.Warehouses.Where(wh => ids.Contains(wh.Id));
            })
            .Type<ListType<WarehouseType>>().Description($"Sales price lists");

        descriptor.Field(c => c.JobOrders).ResolveOnS3DbContext((context, s3context) => {
                var id = context.Parent<ICompany>().Id;
                return s3context.JobOrders.Where(jo => jo.Company_FK == id);
            })
            .Type<ListType<JobOrderType>>().Description($"Job orders");

        descriptor.Field(c => c.Activities).ResolveOnS3DbContext((context, s3context) => {
                var id = context.Parent<ICompany>().Id;
                return s3context.Activities.Where(a => a.Company_FK == id);
            })
            .Type<ListType<ActivityType>>().Description($"Activities");

        // Flag links are keyed by the company Id converted to a string and tagged
        // RelatedDocumentDocumentType.Company. Attached documents below pass the numeric Id with
        // AttachedDocumentEntityType.Company instead.
        descriptor.Field(c => c.FlagLinks).AsFlagLinksField<ICompany>(c => c.Id.ToString(), RelatedDocumentDocumentType.Company)
            .Description($"Flag links");

        descriptor.Field(c => c.UserFields).ResolveOnS3DbContext((context, s3context) => {
                var id = context.Parent<ICompany>().Id;
                return s3context.CompanyUserFields.Where(cuf => cuf.Company_FK == id);
            })
            .Type<ListType<CompanyUserFieldType>>().Description($"User fields");

        descriptor.Field(c => c.AttachedDocuments).AsAttachedDocumentsField<ICompany>(c => c.Id, AttachedDocumentEntityType.Company)
            .Description($"Attached documents");

        // Shipping, payroll, payment, class and list-services fields all take Shipping_FK as their
        // key. Only the shipping type field uses ShippingType_FK.
        descriptor.Field(c => c.Shipping).AsShippingField<ICompany>(c => c.Shipping_FK)
            .Description($"Shipping");

        descriptor.Field(c => c.ShippingType).AsShippingTypeField<ICompany>(c => c.ShippingType_FK)
            .Description($"Shipping type");

        descriptor.Field(c => c.ShippingPayroll).AsShippingPayrollField<ICompany>(c => c.Shipping_FK)
            .Description($"Shipping payroll");

        descriptor.Field(c => c.ShippingPayment).AsShippingPaymentField<ICompany>(c => c.Shipping_FK)
            .Description($"Shipping payment");

        descriptor.Field(c => c.ShippingClass).AsShippingClassField<ICompany>(c => c.Shipping_FK)
            .Description($"Shipping class");

        descriptor.Field(c => c.ShippingListServices).AsShippingListServicesField<ICompany>(c => c.Shipping_FK)
            .Description($"Shipping list services");

        // Eshop has no resolver of its own: its value is read from the ICompany property and
        // shaped by CompanyEshopType.
        descriptor.Field(c => c.Eshop).Type<CompanyEshopType>().Description($"E-shop");
    }
}
