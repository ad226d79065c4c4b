/*
 * Payment kinds numbered 1 to 3; 0 names no member.
 */
namespace Sollaren.BankAgregator.Definition.Enums
{
    public enum PaymentType
    {
        DomesticPayment = 1,
        SepaPayment = 2,
        ForeignPayment = 3
    }
}
