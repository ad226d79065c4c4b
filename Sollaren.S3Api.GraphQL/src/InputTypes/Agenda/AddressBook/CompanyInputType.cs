/*
 * Declares the GraphQL input shape for a Company by mapping its properties onto input fields in
 * one Configure override. Plain values such as names, numbers and flags keep the type the schema
 * infers from the property. Addresses, nested lists and links to other records get an explicit
 * input type, so clients send structured objects rather than raw values. Some fields are chained
 * through RestrictForSkLegislation, an extension from the GraphQL Extensions namespace. The base
 * type's Configure runs first, and the Company-specific fields are added after it.
 */
using Sollaren.S3Api.Data.InputModels.Agenda.AddressBook;
using Sollaren.S3Api.Data.InputModels.Agenda.AddressBook.Parts;
using Sollaren.S3Api.GraphQL.Extensions;
using Sollaren.S3Api.GraphQL.InputTypes.Agenda.AddressBook.Parts;
using Sollaren.S3Api.GraphQL.InputTypes.Agenda.CodeList;
using Sollaren.S3Api.GraphQL.InputTypes.Main.CodeList;
using Sollaren.S3Api.GraphQL.Types;

namespace Sollaren.S3Api.GraphQL.InputTypes.Agenda.AddressBook
{
    /// <summary>
    /// The generic argument Company ties every field selector below to that model's properties;
    /// DeleteCompanyInputType uses the same model under a different base.
    /// </summary>
    public class CompanyInputType : BaseS3ObjectInputType<Company>
    {
        protected override void Configure(IInputObjectTypeDescriptor<Company> descriptor)
        {
            // Runs the base type's setup before any Company field is declared, keeping the base
            // configuration first in the descriptor.
            base.Configure(descriptor);

            // Guid and Name are given no explicit Type, so their schema types come from the
            // property types.
            descriptor.Field(_ => _.Guid);
            descriptor.Field(_ => _.Name);

            //Dodací adresa
            descriptor.Field(_ => _.DeliveryAddress)
                .Type<AddressInputType>();
        

            //Sídlo podikliky nebo fakturační adresa soukromé osoby
            descriptor.Field(_ => _.BusinessAddress)
                .Type<AddressInputType>();

            //Platební adresa
            descriptor.Field(_ => _.BillingAddress)
                .Type<AddressInputType>();

            //Předvolba telefonu
            descriptor.Field(_ => _.PhonePrefix);

            //Telefonní číslo
            descriptor.Field(_ => _.PhoneNumber);

            //Klapka
            descriptor.Field(_ => _.PhoneClapper);

            //Předvolba faxu
            descriptor.Field(_ => _.FaxPrefix);

            //Faxové číslo
            descriptor.Field(_ => _.FaxNumber);

            //Klapka
            descriptor.Field(_ => _.FaxClapper);

            //Telefon mobilní
            descriptor.Field(_ => _.MobileNumber);

            //Předvolba mobilního telefonu
            descriptor.Field(_ => _.MobilePrefix);

            //Email
            descriptor.Field(_ => _.Email);

            //Email kopie
            descriptor.Field(_ => _.EmailCopy);

            //Skrytý email
            descriptor.Field(_ => _.EmailHidden);

            //Web
            descriptor.Field(_ => _.Www);

            //Kontaktní osoba
            descriptor.Field(_ => _.Contact);

            //Ičo
            descriptor.Field(_ => _.IdentificationNumber);

            //DIČ
            descriptor.Field(_ => _.VatIdentificationNumber);

            // The Slovak VAT number sits beside the general one and goes through
            // RestrictForSkLegislation, as do Insured and the shipping payroll, payment, class and
            // services fields further down.
            descriptor.Field(_ => _.VatIdentificationNumberSk)
                .RestrictForSkLegislation();

            //Plátce DPH
            descriptor.Field(_ => _.IsVatPayer);
            
            //Osoba
            descriptor.Field(_ => _.IsPerson);

            //Banka a pobočka
            descriptor.Field(_ => _.BankName);

            //Číslo účtu
            descriptor.Field(_ => _.AccountNumber);

            //Kód banky
            descriptor.Field(_ => _.BankCode);

            //Variabilní symbol
            descriptor.Field(_ => _.VariableSymbol);

            //Specifický symbol
            descriptor.Field(_ => _.SpecificSymbol);

            //Obchodní operace
            descriptor.Field(_ => _.Operations)
                .Type<ListType<OperationRefInputType>>();

            //Typ adresy
            descriptor.Field(_ => _.AddressKeys)
                .Type<ListType<AddressKeyRefInputType>>();

            //Cenové hladiny
            descriptor.Field(_ => _.PriceLevels)
                .Type<ListType<PriceLevelRefInputType>>();

            //Ceníky
            descriptor.Field(_ => _.PriceLists)
                .Type<ListType<CompanyWarehouseRefInputType>>();

            //Povolit kredit
            descriptor.Field(_ => _.IsCredit);

            //Kredit částka
            descriptor.Field(_ => _.CreditValue);

            //Splatnost pohledávek
            descriptor.Field(_ => _.IsMaturityReceivables);

            //Splatnost závazků
            descriptor.Field(_ => _.IsMaturityLiabilities);

            //Počet dnů
            descriptor.Field(_ => _.MaturityReceivablesDays);

            //Počet dnů
            descriptor.Field(_ => _.MaturityLiabilitiesDays);

            //Způsob úhrady
            descriptor.Field(_ => _.IsPaymentMethod);

            //Název
            descriptor.Field(_ => _.PaymentMethod);

            //Způsob dopravy
            descriptor.Field(_ => _.IsShippingMethod);

            //Název
            descriptor.Field(_ => _.ShippingMethod);

            //Soc. a zdrav. pojištění
            descriptor.Field(_ => _.Insured)
                .RestrictForSkLegislation();

            //Posílat upozornění na blížící se platbu?
            descriptor.Field(_ => _.IsSendReminders);

            //Sleva
            descriptor.Field(_ => _.Discount);

            //Uplatnit slevu
            descriptor.Field(_ => _.IsDiscount);

            //Komunikovat mailem?
            descriptor.Field(_ => _.IsSendMail);

            //Upozornění/poznámka
            descriptor.Field(_ => _.Message);

            //Poznámky
            descriptor.Field(_ => _.Note);

            //Kód
            descriptor.Field(_ => _.Code);

            //Doprava dodání
            descriptor.Field(_ => _.IsShipping);

            //Identifikační znak dopravy
            descriptor.Field(_ => _.Shipping)
                .Type<ShippingRefInputType>();

            //Způsob dopravy
            descriptor.Field(_ => _.ShippingType)
                .Type<ShippingTypeRefInputType>();

            //Prostředek zúčtování mezd
            descriptor.Field(_ => _.ShippingPayroll)
                .RestrictForSkLegislation()
                .Type<ShippingAddRefInputType>();

            //Forma úhrady
            descriptor.Field(_ => _.ShippingPayment)
                .RestrictForSkLegislation()
                .Type<ShippingAddRefInputType>();

            //Druh zásilky
            descriptor.Field(_ => _.ShippingClass)
                .RestrictForSkLegislation()
                .Type<ShippingAddRefInputType>();
            
            // Uses a list of the same reference type as the three single shipping fields above, so
            // one company can carry several services; as in those fields, the restriction call
            // comes before Type.
            descriptor.Field(_ => _.ShippingServices)
                .RestrictForSkLegislation()
                .Type<ListType<ShippingAddRefInputType>>();

            //isDoc dodatky
            descriptor.Field(_ => _.IsDocCatalogue);
            // Each isDoc flag is bound by its own Field call with an inferred type, and there is
            // no grouping object for them.
            descriptor.Field(_ => _.IsDocDocumentDesignation);
            descriptor.Field(_ => _.IsDocPlu);
            descriptor.Field(_ => _.IsDocProductIdentifier);
            descriptor.Field(_ => _.IsDocIdZboziProdejce1);
            descriptor.Field(_ => _.IsDocIdZboziProdejce2);
            descriptor.Field(_ => _.IsDocIdZboziProdejce3);

            //Eshop
            descriptor.Field(_ => _.Eshop)
                .Type<CompanyEshopInputType>();

            // Contact persons use the full ContactPersonInputType, so each list entry carries
            // every person field, including its own address, instead of a reference.
            descriptor.Field(_ => _.ContactPersons)
                .Type<ListType<ContactPersonInputType>>();

            // The address group is a single ref input object, not a list, unlike the branches,
            // bank accounts and attachments that follow.
            descriptor.Field(_ => _.AddressGroup)
                .Type<AddressGroupRefInputType>();

            descriptor.Field(_ => _.Branches)
                .Type<ListType<BranchInputType>>();

            descriptor.Field(_ => _.BankAccounts)
                .Type<ListType<BankAccountInputType>>();

            // Attached documents arrive as a list of full input objects, the same pattern used for
            // branches and bank accounts.
            descriptor.Field(_ => _.AttachedDocuments)
                .Type<ListType<AttachedDocumentInputType>>();
        }
    }
}
