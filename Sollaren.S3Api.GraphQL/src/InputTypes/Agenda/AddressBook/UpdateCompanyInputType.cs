/*
 * Defines the GraphQL input object that carries a Company for update operations, built on the
 * shared BaseUpdateInputObjectType. Scalar properties are bound with inferred types. Nested
 * addresses, e-shop data and collections get explicit input types from the AddressBook and
 * CodeList namespaces. Some fields are chained through RestrictForSkLegislation, so how they are
 * handled depends on that extension rather than on this class.
 */
using HotChocolate.Types;
using Sollaren.S3Api.Data.InputModels.Agenda.AddressBook;
using Sollaren.S3Api.Data.InputModels.Agenda.AddressBook.Parts;
using Sollaren.S3Api.Data.InputModels.Agenda.CodeList;
using Sollaren.S3Api.Data.InputModels.Main.CodeList;
using Sollaren.S3Api.GraphQL.Extensions;
using Sollaren.S3Api.GraphQL.InputTypes.Agenda.AddressBook.Parts;
using Sollaren.S3Api.GraphQL.InputTypes.Agenda.CodeList;
using Sollaren.S3Api.GraphQL.InputTypes.Bases;
using Sollaren.S3Api.GraphQL.InputTypes.Main.CodeList;

namespace Sollaren.S3Api.GraphQL.InputTypes.Agenda.AddressBook;

public class UpdateCompanyInputType : BaseUpdateInputObjectType<Company>
{
    protected override void Configure(IInputObjectTypeDescriptor<Company> descriptor)
    {
        // The base configuration runs before any field is declared, so whatever
        // BaseUpdateInputObjectType sets up on the descriptor is in place first; dropping this
        // call would skip that setup.
        base.Configure(descriptor);
        
        descriptor.Field(_ => _.Guid);
        descriptor.Field(_ => _.Name);
        // All three addresses reuse AddressInputType, so a change there alters the shape of every
        // one of them.
        descriptor.Field(_ => _.DeliveryAddress).Type<AddressInputType>();
        descriptor.Field(_ => _.BusinessAddress).Type<AddressInputType>();
        descriptor.Field(_ => _.BillingAddress).Type<AddressInputType>();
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
        // RestrictForSkLegislation is chained onto the field descriptor that Field returns; any
        // new field that needs the same treatment must chain it the same way.
        descriptor.Field(_ => _.VatIdentificationNumberSk).RestrictForSkLegislation();
        descriptor.Field(_ => _.IsVatPayer);
        descriptor.Field(_ => _.IsPerson);
        descriptor.Field(_ => _.BankName);
        descriptor.Field(_ => _.AccountNumber);
        descriptor.Field(_ => _.BankCode);
        descriptor.Field(_ => _.VariableSymbol);
        descriptor.Field(_ => _.SpecificSymbol);
        // ListType<> makes each of these four fields a GraphQL list whose items use the named
        // input type rather than the inferred element type.
        descriptor.Field(_ => _.Operations).Type<ListType<OperationRefInputType>>();
        descriptor.Field(_ => _.AddressKeys).Type<ListType<AddressKeyRefInputType>>();
        descriptor.Field(_ => _.PriceLevels).Type<ListType<PriceLevelRefInputType>>();
        descriptor.Field(_ => _.PriceLists).Type<ListType<CompanyWarehouseRefInputType>>();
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
        // Shipping and ShippingType get explicit types but no restriction, unlike the four
        // shipping fields below.
        descriptor.Field(_ => _.Shipping).Type<ShippingRefInputType>();
        descriptor.Field(_ => _.ShippingType).Type<ShippingTypeRefInputType>();
        // The following four fields share ShippingAddRefInputType and are all restricted;
        // ShippingServices is the list form of the same item type.
        descriptor.Field(_ => _.ShippingPayroll).Type<ShippingAddRefInputType>().RestrictForSkLegislation();
        descriptor.Field(_ => _.ShippingPayment).Type<ShippingAddRefInputType>().RestrictForSkLegislation();
        descriptor.Field(_ => _.ShippingClass).Type<ShippingAddRefInputType>().RestrictForSkLegislation();
        descriptor.Field(_ => _.ShippingServices).Type<ListType<ShippingAddRefInputType>>()
            .RestrictForSkLegislation();
        descriptor.Field(_ => _.IsDocCatalogue);
        descriptor.Field(_ => _.IsDocDocumentDesignation);
        descriptor.Field(_ => _.IsDocPlu);
        descriptor.Field(_ => _.IsDocProductIdentifier);
        descriptor.Field(_ => _.IsDocIdZboziProdejce1);
        descriptor.Field(_ => _.IsDocIdZboziProdejce2);
        descriptor.Field(_ => _.IsDocIdZboziProdejce3);
        // The nested e-shop object uses CompanyEshopInputType, so its nine fields appear inside
        // this input.
        descriptor.Field(_ => _.Eshop).Type<CompanyEshopInputType>();
        // The list fields from here on take one input object per element, and each input type
        // defines the shape of its items.
        descriptor.Field(_ => _.ContactPersons).Type<ListType<ContactPersonInputType>>();
        descriptor.Field(_ => _.AddressGroup).Type<AddressGroupRefInputType>();
        descriptor.Field(_ => _.Branches).Type<ListType<BranchInputType>>();
        descriptor.Field(_ => _.BankAccounts).Type<ListType<BankAccountInputType>>();
        descriptor.Field(_ => _.AttachedDocuments).Type<ListType<AttachedDocumentInputType>>();
    }
}
