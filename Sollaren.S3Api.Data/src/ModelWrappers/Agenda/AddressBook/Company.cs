/*
 * Wraps an address-book company entity as ICompany. Most members read through to the wrapped
 * entity on every access. Along the way, some pass through base helpers that map dates, times and
 * Guids, delimited string columns become key sequences, enum-like columns go through parsing
 * extensions, and the integer type code becomes CompanyType. The constructor runs once and groups
 * related columns into value objects: two GPS-capable addresses, a billing address and an e-shop
 * block. These are copies taken at construction. Instances can only be obtained through Create,
 * because the constructor is private.
 */
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.AddressBook;
using Sollaren.S3Api.Data.Extensions;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.AddressBook;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.AddressBook.Parts;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Inventory;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Main.CodeList;
using Sollaren.S3Api.Data.ModelWrappers.Agenda.AddressBook.Parts;
using Sollaren.S3Api.Data.ModelWrappers.Agenda.EshopBook.Parts;
using Sollaren.S3Api.Data.ModelWrappers.Bases;
using Sollaren.S3Api.Data.ModelWrappers.Bases.Exceptions;

namespace Sollaren.S3Api.Data.ModelWrappers.Agenda.AddressBook
{
    public class Company : IdentityWrapper<Models.Agenda.AddressBook.Company>,
        ICompany
    {
        public override int Id => OriginalEntity.Id;
        public Guid Guid => MapGuid(OriginalEntity.Guid);
        public string PhonePrefix => OriginalEntity.PhonePrefix;
        public string PhoneNumber => OriginalEntity.PhoneNumber;
        public string PhoneClapper => OriginalEntity.PhoneClapper;
        public string FaxPrefix => OriginalEntity.FaxPrefix;
        public string FaxNumber => OriginalEntity.FaxNumber;
        public string FaxClapper => OriginalEntity.FaxClapper;
        public string MobilePrefix => OriginalEntity.MobilePrefix;
        public string MobileNumber => OriginalEntity.MobileNumber;
        public string Email => OriginalEntity.Email;
        public string EmailCopy => OriginalEntity.EmailCopy;
        public string EmailHidden => OriginalEntity.EmailHidden;
        public string Www => OriginalEntity.Www;
        public string Contact => OriginalEntity.Contact;
        public string IdentificationNumber => OriginalEntity.IdentificationNumber;
        public string VatIdentificationNumber => OriginalEntity.VatIdentificationNumber;
        public bool IsVatPayer => OriginalEntity.IsVatPayer;
        public bool IsPerson => OriginalEntity.IsPerson;
        public string BankName => OriginalEntity.BankName;
        public string AccountNumber => OriginalEntity.AccountNumber;
        public string BankCode => OriginalEntity.BankCode;
        public string VariableSymbol => OriginalEntity.VariableSymbol;
        public string SpecificSymbol => OriginalEntity.SpecificSymbol;

        /// <summary>
        /// Each of these four turns one delimited string column into a sequence through the base
        /// helper. The sequence is recomputed on every read and holds only keys, not resolved
        /// objects.
        /// </summary>
        public IEnumerable<string> Operations_FKs => ParseSeparatorData(OriginalEntity.Operations);
        public IEnumerable<string> AddressKey_FKs => ParseSeparatorData(OriginalEntity.AddressKeys);
        public IEnumerable<string> PriceLevels_FKs => ParseSeparatorData(OriginalEntity.PriceLevels);
        /// <summary>
        /// Each element is converted with int.Parse, so a non-numeric entry such as "x" throws
        /// FormatException when it is parsed, not when the wrapper is created.
        /// </summary>
        public IEnumerable<int> PriceLists_FKs => ParseSeparatorData(OriginalEntity.PriceLists, static b => int.Parse(b));

        public bool IsCredit => OriginalEntity.IsCredit;
        public decimal CreditValue => OriginalEntity.CreditValue;
        public bool IsMaturityReceivables => OriginalEntity.IsMaturityReceivables;
        public bool IsMaturityLiabilities => OriginalEntity.IsMaturityLiabilities;
        public int MaturityReceivablesDays => OriginalEntity.MaturityReceivablesDays;
        public int MaturityLiabilitiesDays => OriginalEntity.MaturityLiabilitiesDays;
        /// <summary>
        /// The nullable mapping lets a company with no issued document yield null instead of a
        /// placeholder date, and LastSendMail behaves the same way.
        /// </summary>
        public DateOnly? LastDocumentDateOfIssue => MapNullableDateOnly(OriginalEntity.LastDocumentDateOfIssue);
        public string LastDocumentNumber => OriginalEntity.LastDocumentNumber;
        public decimal Discount => OriginalEntity.Discount;
        public bool IsDiscount => OriginalEntity.IsDiscount;
        public DateOnly? LastSendMail => MapNullableDateOnly(OriginalEntity.LastSendMail);
        public bool IsSendMail => OriginalEntity.IsSendMail;
        public string Message => OriginalEntity.Message;
        public string Note => OriginalEntity.Note;
        public string Code => OriginalEntity.Code;
        public bool ContactPerson => OriginalEntity.ContactPerson;
        /// <summary>
        /// The date and time of the last change come from two separate entity columns and are
        /// exposed separately, so combining them into one moment is left to the caller.
        /// </summary>
        public DateOnly LastChangeDate => MapDateOnly(OriginalEntity.LastChangeDate);
        public TimeOnly LastChangeTime => MapTimeOnly(OriginalEntity.LastChangeTime);
        public string DataBoxName => OriginalEntity.DataBoxName;
        public string DataBoxId => OriginalEntity.DataBoxId;
        public string VatIdentificationNumberSk => OriginalEntity.VatIdentificationNumberSk;

        public string IsdocDocumentDesignation => OriginalEntity.IsdocDocumentDesignation;
        /// <summary>
        /// These three are converted by extension methods on every read and return nullable enums,
        /// so callers must handle null as well as each defined value.
        /// </summary>
        public CompanyIsdocProductIdentifier? IsdocProductIdentifier => OriginalEntity.IsdocProductIdentifier.ParseCompanyIsdocProductIdentifier();
        public CompanyIsdocCatalogue? IsdocCatalogue => OriginalEntity.IsdocCatalogue.ParseCompanyIsdocCatalogue();
        public CompanyIsdocPlu? IsdocPlu => OriginalEntity.IsdocPlu.ParseCompanyIsdocPlu();

        public bool IsSendReminders => OriginalEntity.IsSendReminders;
        /// <summary>
        /// Type is decoded on each read, not at construction. An entity with an unknown code wraps
        /// without error and throws only when Type is accessed.
        /// </summary>
        public CompanyType Type => ParseType();
        public bool IsPaymentMethod => OriginalEntity.IsPaymentMethod;
        public string PaymentMethod => OriginalEntity.PaymentMethod;
        public bool IsShippingMethod => OriginalEntity.IsShippingMethod;
        public string ShippingMethod => OriginalEntity.ShippingMethod;
        public bool IsShipping => OriginalEntity.IsShipping;
        public decimal Insured => OriginalEntity.Insured;
        /// <summary>
        /// ExecutiveSecretaryId and AddressGroup_FK are the raw integer keys behind the
        /// ExecutiveSecretary and AddressGroup members below.
        /// </summary>
        public int ExecutiveSecretaryId => OriginalEntity.ExecutiveSecretaryId;
        public int AddressGroup_FK => OriginalEntity.AddressGroup_FK;
        /// <summary>
        /// These expose the entity's Shipping and ShippingType string columns as keys, under names
        /// that differ from the entity's own.
        /// </summary>
        public string Shipping_FK => OriginalEntity.Shipping;
        public string ShippingType_FK => OriginalEntity.ShippingType;


        //COMPLEX

        public IGpsAddress BusinessAddress { get; }
        public IGpsAddress DeliveryAddress { get; }
        public IAddress BillingAddress { get; }

        public IContactPerson ExecutiveSecretary { get; }
        public IEnumerable<IContactPerson> ContactPersons { get; }
        public IEnumerable<IAddressKey> AddressKeys { get; }
        public IAddressGroup AddressGroup { get; }
        public IBankAccount BankAccount { get; }
        public IEnumerable<IBranch> Branches { get; }
        public IEnumerable<IOperation> Operations { get; }
        public IEnumerable<IPriceLevel> PriceLevels { get; }
        public IEnumerable<IWarehouse> PriceLists { get; }
        public IEnumerable<IJobOrder> JobOrders { get; }
        public IEnumerable<IActivity> Activities { get; }
        public IEnumerable<IFlagLink> FlagLinks { get; }
        public IEnumerable<ICompanyUserField> UserFields { get; }
        public IEnumerable<IAttachedDocument> AttachedDocuments { get; }
        public IShipping Shipping { get; }
        public IShippingType ShippingType { get; }
        public IShippingAdd ShippingPayroll { get; }
        public IShippingAdd ShippingPayment { get; }
        public IShippingAdd ShippingClass { get; }
        public IEnumerable<IShippingAdd> ShippingListServices { get; }
        public ICompanyEshop Eshop { get; }

        /// <summary>
        /// Runs once per wrapper, and the grouped objects it builds keep the column values read
        /// here.
        /// </summary>
        private Company(Models.Agenda.AddressBook.Company company) : base(company)
        {
            // Business and delivery addresses carry coordinates and so use GpsAddress, while
            // billing has none and uses plain Address. Each group passes its prefixed columns in
            // the fixed positional order of the factory.
            BusinessAddress = GpsAddress.Create(
                OriginalEntity.BusinessName,
                OriginalEntity.BusinessStreet,
                OriginalEntity.BusinessMunicipality,
                OriginalEntity.BusinessPostalCode,
                OriginalEntity.BusinessCountryName,
                OriginalEntity.BusinessCountryCode,
                OriginalEntity.BusinessGpsLatitude,
                OriginalEntity.BusinessGpsLongitude);

            DeliveryAddress = GpsAddress.Create(
                OriginalEntity.DeliveryName,
                OriginalEntity.DeliveryStreet,
                OriginalEntity.DeliveryMunicipality,
                OriginalEntity.DeliveryPostalCode,
                OriginalEntity.DeliveryCountryName,
                OriginalEntity.DeliveryCountryCode,
                OriginalEntity.DeliveryGpsLatitude,
                OriginalEntity.DeliveryGpsLongitude);

            BillingAddress = Parts.Address.Create(
                OriginalEntity.BillingName,
                OriginalEntity.BillingStreet,
                OriginalEntity.BillingMunicipality,
                OriginalEntity.BillingPostalCode,
                OriginalEntity.BillingCountryName,
                OriginalEntity.BillingCountryCode);

            // Collects the e-shop columns into one CompanyEshop value. All arguments are
            // positional, so the order must follow CompanyEshop.Create exactly.
            Eshop = CompanyEshop.Create(
                OriginalEntity.Export,
                OriginalEntity.IsShoptet,
                OriginalEntity.IsNew,
                OriginalEntity.EshopId,
                OriginalEntity.Login,
                OriginalEntity.Password,
                OriginalEntity.IsDealer,
                OriginalEntity.DealerGroup,
                OriginalEntity.IndividualDiscount,
                OriginalEntity.IsPrivatePerson);
        }
        /// <summary>
        /// The only way to obtain a Company, returned as ICompany.
        /// </summary>
        public static ICompany Create(Models.Agenda.AddressBook.Company company)
        {
            return new Company(company);
        }

        /// <summary>
        /// Maps the stored integer type code: for example, 0 gives Standard and 1 gives Employee,
        /// while 2 or -1 throws MapEnumValueException naming CompanyType and the offending value.
        /// </summary>
        private CompanyType ParseType()
        {
            return OriginalEntity.Type switch
            {
                0 => CompanyType.Standard,
                1 => CompanyType.Employee,
                _ => throw new MapEnumValueException<CompanyType>(OriginalEntity.Type),
            };
        }
    }
}
