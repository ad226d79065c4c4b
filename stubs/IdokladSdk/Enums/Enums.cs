// Stand-in for the invoicing-service SDK (not served here): enumerations the callers name.
namespace IdokladSdk.Enums
{
    public enum Language
    {
        Czech = 1,
        Slovak = 2
    }

    public enum LegislationType
    {
        Czech = 1,
        Slovak = 2
    }

    public enum SubscriptionType
    {
        Free = 0,
        Paid = 1
    }

    public enum DurationType
    {
        Month = 1,
        Year = 2
    }

    public enum PriceType
    {
        WithVat = 0,
        WithoutVat = 1,
        OnlyBase = 2
    }

    public enum TaxSubjectType
    {
        LegalEntity = 0,
        NaturalPerson = 1
    }

    public enum VatRegistrationType
    {
        NotRegistered = 0,
        Registered = 1
    }

    public enum VatPeriod
    {
        Monthly = 0,
        Quarterly = 1
    }

    public enum BatchResultType
    {
        NoResult = 0,
        AllOk = 1,
        PartialSuccess = 2,
        AllFailed = 3
    }
}

namespace IdokladSdk.Enums
{
    /// <summary>Export flag of a document as the accounting program sees it; a change after export sets it back.</summary>
    public enum ExportedState
    {
        NotExported = 0,
        New = NotExported,
        Exported = 1,
        WasChanged = 2,
        Changed = WasChanged,
        PartiallyExported = 3,
        Partially = PartiallyExported
    }

    public enum ExportableEntityType
    {
        IssuedInvoice = 1,
        CreditNote = 2,
        ReceivedInvoice = 3,
        SalesReceipt = 4,
        CashVoucher = 5,
        ProformaInvoice = 6,
        IssuedTaxDocument = 7
    }

    public enum PaymentStatus
    {
        Unpaid = 0,
        Paid = 1,
        PartialPaid = 2,
        Overpaid = 3
    }

    public enum VatRateType
    {
        Basic = 0,
        Reduced1 = 1,
        Reduced2 = 2,
        Zero = 3
    }

    public enum DiscountType
    {
        Percentage = 0,
        Amount = 1
    }

    public enum VatOnPayStatus
    {
        None = 0,
        Active = 1
    }

    public enum ItemType
    {
        Normal = 0,
        Rounding = 1,
        Discount = 2
    }

    public enum MovementType
    {
        Issue = 0,
        Receipt = 1
    }

    public enum CashVoucherItemStatus
    {
        Unpaid = 0,
        Paid = 1
    }

    public enum DocumentType
    {
        CashVoucher = 1,
        BankStatement = 2,
        IssuedTaxDocument = 3
    }

    /// <summary>Which sales payments a list gives.</summary>
    public enum DocumentPaymentSalesType
    {
        All = 0,
        IssuedInvoice = 1,
        SalesReceipt = 2
    }
}
