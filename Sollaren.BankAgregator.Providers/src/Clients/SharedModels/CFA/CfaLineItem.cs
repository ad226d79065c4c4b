using System.Linq;

namespace Sollaren.BankAgregator.Providers.Clients.SharedModels.CFA;

/// <summary>
/// One line of a foreign payment order. Every field is a string, so dates, amounts and codes are
/// kept exactly as written and are never parsed or checked here. Properties are settable, so
/// with-expressions and later assignment can change a copy. Record equality compares all fields by
/// value.
/// </summary>
public record CfaLineItem
{
    public string CustomerReferences { get; set; } //References customers
    public string DueDate { get; set; } //Payment due date	
    /// <summary>
    /// The principal currency is separate from the currencies of the debited accounts, so the
    /// payment and the account it is taken from may use different currencies.
    /// </summary>
    public string Currency { get; set; } //Principal currency code 
    public string Amount { get; set; } //Amount of payment
    public string NameOfPrincipal1 { get; set; } //Principal Name 1
    public string NameOfPrincipal2 { get; set; } //Principal Name 2
    public string AddressOfPrincipal1 { get; set; } //Principal Address 1 
    public string AddressOfPrincipal2 { get; set; } //Principal Address 2
    public string PrincipalAccount { get; set; } //The number of the principal account from which debits
    /// <summary>
    /// The charges account is separate from the principal account, so fees may be taken from a
    /// different account than the payment itself.
    /// </summary>
    public string ChargesAccount { get; set; } //Account number from which fees are debited
    public string PrincipalAccountCurrency { get; set; } //The currency of the principal account from which debits the amount of the transaction 
    public string ChargesAccountCurrency { get; set; } //The currency of of the account from which commissions are deducted
    public string PaymentTitle { get; set; } //Name of payment
    public string RecipientCountryCode { get; set; } //Country codes. Payment receiver
    public string BeneficiaryBankCountryCode { get; set; } //Country code of bank beneficiaries
    public string BeneficiaryBankSwiftCode { get; set; } //SWIFT code of the beneficiary bank
    public string BeneficiaryBankName1 { get; set; } //Name of beneficiary bank 1
    public string BeneficiaryBankName2 { get; set; } //Name of beneficiary bank 2
    public string BeneficiaryBankAddress1 { get; set; } //Address of beneficiary bank 1
    public string BeneficiaryBankAddress2 { get; set; } //Address of the beneficiary bank 2
    public string RecipientAccountNumber { get; set; } //Account number at the beneficiary bank
    public string RecipientName1 { get; set; } //Recipient's name. Line 1
    public string RecipientName2 { get; set; } //Recipient's name. Line 2
    public string RecipientAddress1 { get; set; } //Recipient's address. Line 1
    public string RecipientAddress2 { get; set; } //Recipient's address. Line 2
    /// <summary>
    /// The purpose of payment is split across four separate lines.
    /// </summary>
    public string PurposeOfPayment1 { get; set; } //Purpose of payment Line 1
    public string PurposeOfPayment2 { get; set; } //Purpose of payment (2 lines) Line 2
    public string PurposeOfPayment3 { get; set; } //Purpose of payment (3 lines) Line 3
    public string PurposeOfPayment4 { get; set; } //Purpose of payment (4 lines) Line 4
    public string CostAccounting { get; set; } //Order number / Cost Centre
    public string ContactPerson { get; set; } //Employee contact details
}
