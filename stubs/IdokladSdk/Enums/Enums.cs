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
