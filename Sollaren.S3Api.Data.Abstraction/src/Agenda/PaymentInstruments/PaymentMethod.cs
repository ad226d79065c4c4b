namespace Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.PaymentInstruments
{
    /// <summary>
    /// Special payment method, with 0 meaning none: non-monetary payment, card, cash on delivery,
    /// or Restraining (4).
    /// </summary>
    public enum PaymentMethod
    {
        Undefined = 0,              // pmNone
        NonMonetaryPayment = 1,     // pmNonMonetary
        Card = 2,                   // pmCreditCard
        CashOnDelivery = 3,         // pmCashOnDelivery
        Restraining = 4             // pmRetraining
    }
}
