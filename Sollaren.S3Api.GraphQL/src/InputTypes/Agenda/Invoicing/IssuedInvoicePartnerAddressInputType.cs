/*
 * Defines a HotChocolate GraphQL input object whose values bind to a Company model. Configure
 * first runs the shared base setup, then sets the schema name and declares each field through a
 * lambda selector on Company. Scalar members keep the GraphQL type inferred from their CLR type.
 * Nested objects and collections are pinned to specific input types, and a handful of members are
 * additionally chained with RestrictForSkLegislation.
 */
using HotChocolate.Types;
using Microsoft.Extensions.DependencyInjection;
using Sollaren.S3Api.Data.InputModels.Agenda.AddressBook;
using Sollaren.S3Api.Data.InputModels.Agenda.AddressBook.Parts;
using Sollaren.S3Api.Data.InputModels.Agenda.CodeList;
using Sollaren.S3Api.Data.InputModels.Main.CodeList;
using Sollaren.S3Api.GraphQL.Extensions;
using Sollaren.S3Api.GraphQL.InputTypes.Agenda.AddressBook;
using Sollaren.S3Api.GraphQL.InputTypes.Agenda.AddressBook.Parts;
using Sollaren.S3Api.GraphQL.InputTypes.Agenda.CodeList;
using Sollaren.S3Api.GraphQL.InputTypes.Main.CodeList;
using Sollaren.S3Api.GraphQL.Types;

namespace Sollaren.S3Api.GraphQL.InputTypes.Agenda.Invoicing;

/// <summary>
/// The Company type argument makes incoming values deserialize into a Company instance, with each
/// declared field mapped onto the property its selector picks.
/// </summary>
public class IssuedInvoicePartnerAddressInputType
    : BaseS3ObjectInputType<Company>
{
    protected override void Configure(IInputObjectTypeDescriptor<Company> descriptor)
    {
        // Base setup runs before the name and fields here, so the Name call below replaces any
        // name the base assigns.
        base.Configure(descriptor);
        // An explicit name keeps this GraphQL type distinct from any other input type built on
        // Company; two types sharing one schema name would conflict when the schema is built.
        descriptor.Name("IssuedInvoicePartnerAddressInput");

        descriptor.Field(_ => _.Guid);
        descriptor.Field(_ => _.Name);
        // Both addresses are pinned to AddressInputType rather than left to HotChocolate's
        // inference from the CLR member type, so clients send the same address shape in either
        // slot.
        descriptor.Field(_ => _.BusinessAddress)
            .Type<AddressInputType>();
        descriptor.Field(_ => _.BillingAddress)
            .Type<AddressInputType>();
        descriptor.Field(_ => _.PhonePrefix);
        descriptor.Field(_ => _.PhoneNumber);
        descriptor.Field(_ => _.PhoneClapper);
        descriptor.Field(_ => _.FaxPrefix);
        descriptor.Field(_ => _.FaxNumber);
        descriptor.Field(_ => _.FaxClapper);
        descriptor.Field(_ => _.MobileNumber);
        descriptor.Field(_ => _.MobilePrefix);
        descriptor.Field(_ => _.Email);
        descriptor.Field(_ => _.EmailCopy);
        descriptor.Field(_ => _.EmailHidden);
        descriptor.Field(_ => _.Www);
        descriptor.Field(_ => _.Contact);
        descriptor.Field(_ => _.IdentificationNumber);
        descriptor.Field(_ => _.VatIdentificationNumber);
        // RestrictForSkLegislation is chained onto this field and onto Insured and several
        // shipping fields below; every other field is declared without it.
        descriptor.Field(_ => _.VatIdentificationNumberSk).RestrictForSkLegislation();
        descriptor.Field(_ => _.IsVatPayer);
        descriptor.Field(_ => _.IsPerson);
        descriptor.Field(_ => _.BankName);
        descriptor.Field(_ => _.AccountNumber);
        descriptor.Field(_ => _.BankCode);
        descriptor.Field(_ => _.VariableSymbol);
        descriptor.Field(_ => _.SpecificSymbol);
        // Collection members are wrapped in ListType of a named input type, so each list element
        // is validated against that type.
        descriptor.Field(_ => _.Operations)
            .Type<ListType<OperationRefInputType>>();
        descriptor.Field(_ => _.AddressKeys)
            .Type<ListType<AddressKeyRefInputType>>();
        descriptor.Field(_ => _.PriceLevels)
            .Type<ListType<PriceLevelRefInputType>>();
        descriptor.Field(_ => _.PriceLists)
            .Type<ListType<CompanyWarehouseRefInputType>>();
        descriptor.Field(_ => _.IsCredit);
        descriptor.Field(_ => _.CreditValue);
        descriptor.Field(_ => _.IsMaturityReceivables);
        descriptor.Field(_ => _.IsMaturityLiabilities);
        descriptor.Field(_ => _.MaturityReceivablesDays);
        descriptor.Field(_ => _.MaturityLiabilitiesDays);
        descriptor.Field(_ => _.IsPaymentMethod);
        descriptor.Field(_ => _.PaymentMethod);
        descriptor.Field(_ => _.IsShippingMethod);
        descriptor.Field(_ => _.ShippingMethod);
        descriptor.Field(_ => _.Insured).RestrictForSkLegislation();
        descriptor.Field(_ => _.IsSendReminders);
        descriptor.Field(_ => _.Discount);
        descriptor.Field(_ => _.IsDiscount);
        descriptor.Field(_ => _.IsSendMail);
        descriptor.Field(_ => _.Message);
        descriptor.Field(_ => _.Note);
        descriptor.Field(_ => _.Code);
        descriptor.Field(_ => _.IsShipping);
        descriptor.Field(_ => _.Shipping)
            .Type<ShippingRefInputType>();
        descriptor.Field(_ => _.ShippingType)
            .Type<ShippingTypeRefInputType>();
        // ShippingPayroll, ShippingPayment and ShippingClass share ShippingAddRefInputType, and
        // ShippingServices below uses it as its list element type. The marker call follows Type,
        // so it applies to the already typed field.
        descriptor.Field(_ => _.ShippingPayroll)
            .Type<ShippingAddRefInputType>().RestrictForSkLegislation();
        descriptor.Field(_ => _.ShippingPayment)
            .Type<ShippingAddRefInputType>().RestrictForSkLegislation();
        descriptor.Field(_ => _.ShippingClass)
            .Type<ShippingAddRefInputType>().RestrictForSkLegislation();
        descriptor.Field(_ => _.ShippingServices)
            .Type<ListType<ShippingAddRefInputType>>().RestrictForSkLegislation();
        descriptor.Field(_ => _.IsDocCatalogue);
        descriptor.Field(_ => _.IsDocDocumentDesignation);
        descriptor.Field(_ => _.IsDocPlu);
        descriptor.Field(_ => _.IsDocProductIdentifier);
        descriptor.Field(_ => _.IsDocIdZboziProdejce1);
        descriptor.Field(_ => _.IsDocIdZboziProdejce2);
        descriptor.Field(_ => _.IsDocIdZboziProdejce3);
        // Eshop is a single nested object. ContactPersons, Branches, BankAccounts and
        // AttachedDocuments below are lists of full input types rather than Ref input types, while
        // AddressGroup takes a single Ref input type.
        descriptor.Field(_ => _.Eshop)
            .Type<CompanyEshopInputType>();
        descriptor.Field(_ => _.ContactPersons)
            .Type<ListType<ContactPersonInputType>>();
        descriptor.Field(_ => _.AddressGroup)
            .Type<AddressGroupRefInputType>();
        descriptor.Field(_ => _.Branches)
            .Type<ListType<BranchInputType>>();
        descriptor.Field(_ => _.BankAccounts)
            .Type<ListType<BankAccountInputType>>();
        descriptor.Field(_ => _.AttachedDocuments)
            .Type<ListType<AttachedDocumentInputType>>();
    }
}
