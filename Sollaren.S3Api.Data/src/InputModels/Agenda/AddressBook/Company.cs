/*
 * Address-book company used as the partner on BankStatement and CashVoucher, as the company on
 * cash-document accounting items, and as the root of nested branches, contact persons, bank
 * accounts and attached documents. It keeps three separate Address objects, holds phone, fax and
 * mobile as flat prefix, number and clapper strings, and stores several Is flags beside a related
 * value, such as IsCredit beside CreditValue, with nothing here making one depend on the other.
 * Name is the only property limited by MaxLength.
 */
using System.ComponentModel.DataAnnotations;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.AddressBook;
using Sollaren.S3Api.Data.InputModels.Agenda.AddressBook.Parts;
using Sollaren.S3Api.Data.InputModels.Agenda.CodeList;
using Sollaren.S3Api.Data.InputModels.Main.CodeList;
using Sollaren.S3Api.Data.Interfaces.InputModels.Base;

using AttachedDocument = Sollaren.S3Api.Data.InputModels.Agenda.CodeList.AttachedDocument;

namespace Sollaren.S3Api.Data.InputModels.Agenda.AddressBook;

public class Company : IAttachedDocumentsEntity
{
    public int? Id { get; set; }

    /// <summary>
    /// A nullable Guid sits next to a nullable Id, so the company may arrive with either
    /// identifier, both, or neither.
    /// </summary>
    public Guid? Guid { get; set; }
    
    [MaxLength(50)]
    public string Name { get; set; }
    /// <summary>
    /// Three independent addresses; none is copied from another in this model.
    /// </summary>
    public Address DeliveryAddress { get; set; }
    public Address BusinessAddress { get; set; }
    public Address BillingAddress { get; set; }
    public string PhonePrefix { get; set; }
    public string PhoneNumber { get; set; }
    public string PhoneClapper { get; set; }
    public string FaxPrefix { get; set; }
    public string FaxNumber { get; set; }
    public string FaxClapper { get; set; }
    public string MobileNumber { get; set; }
    public string MobilePrefix { get; set; }
    public string Email { get; set; }
    public string EmailCopy { get; set; }
    public string EmailHidden { get; set; }
    public string Www { get; set; }
    public string Contact { get; set; }
    public string IdentificationNumber { get; set; }
    public string VatIdentificationNumber { get; set; }
    public string VatIdentificationNumberSk { get; set; }
    public bool? IsVatPayer { get; set; }
    public bool? IsPerson { get; set; }
    public string BankName { get; set; }
    public string AccountNumber { get; set; }
    public string BankCode { get; set; }
    public string VariableSymbol { get; set; }
    public string SpecificSymbol { get; set; }
    public IEnumerable<OperationRef> Operations { get; set; }
    public IEnumerable<AddressKeyRef> AddressKeys { get; set; }
    public IEnumerable<PriceLevelRef> PriceLevels { get; set; }
    /// <summary>
    /// Price lists are typed as CompanyWarehouseRef, each carrying only an integer Id.
    /// </summary>
    public IEnumerable<CompanyWarehouseRef> PriceLists { get; set; }
    public bool? IsCredit { get; set; }
    public decimal? CreditValue { get; set; }
    public bool? IsMaturityReceivables { get; set; }
    public bool? IsMaturityLiabilities { get; set; }
    /// <summary>
    /// Day counts are nullable ints with no range enforced here, so zero or negative values pass.
    /// </summary>
    public int? MaturityReceivablesDays { get; set; }
    public int? MaturityLiabilitiesDays { get; set; }
    public bool? IsPaymentMethod { get; set; }
    public string PaymentMethod { get; set; }
    public bool? IsShippingMethod { get; set; }
    public string ShippingMethod { get; set; }
    public decimal? Insured { get; set; }
    public bool? IsSendReminders { get; set; }
    public decimal? Discount { get; set; }
    public bool? IsDiscount { get; set; }
    public bool? IsSendMail { get; set; }
    public string Message { get; set; }
    public string Note { get; set; }
    public string Code { get; set; }
    public bool? IsShipping { get; set; }
    public ShippingRef Shipping { get; set; }
    public ShippingTypeRef ShippingType { get; set; }
    /// <summary>
    /// ShippingAddRef is reused for payroll, payment, class and the services list.
    /// </summary>
    public ShippingAddRef ShippingPayroll { get; set; }
    public ShippingAddRef ShippingPayment { get; set; }
    public ShippingAddRef ShippingClass { get; set; }
    public IEnumerable<ShippingAddRef> ShippingServices { get; set; }
    /// <summary>
    /// Despite its Is prefix this is a string, not a flag, like the three IsDocIdZboziProdejce
    /// strings below; the IsDoc enum settings between them are nullable.
    /// </summary>
    public string IsDocDocumentDesignation { get; set; }
    public CompanyIsdocProductIdentifier? IsDocProductIdentifier { get; set; }
    public CompanyIsdocCatalogue? IsDocCatalogue { get; set; }
    public CompanyIsdocPlu? IsDocPlu { get; set; }
    public string IsDocIdZboziProdejce1 { get; set; }
    public string IsDocIdZboziProdejce2 { get; set; }
    public string IsDocIdZboziProdejce3 { get; set; }
    public CompanyEshop Eshop { get; set; }
    public IEnumerable<ContactPerson> ContactPersons { get; set; }
    public AddressGroupRef AddressGroup { get; set; }
    /// <summary>
    /// Branches, contact persons and bank accounts nest whole objects, so one Company input can
    /// carry its full tree.
    /// </summary>
    public IEnumerable<Branch> Branches { get; set; }
    public IEnumerable<BankAccount> BankAccounts { get; set; }
    public IEnumerable<AttachedDocument> AttachedDocuments { get; set; }
}
