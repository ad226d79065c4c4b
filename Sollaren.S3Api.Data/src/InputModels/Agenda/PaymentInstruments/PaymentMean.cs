/*
 * Pairs an amount and a price, both 0 unless set, with an optional non-monetary payment reference.
 */
using Sollaren.S3Api.Data.InputModels.Agenda.CodeList;

namespace Sollaren.S3Api.Data.InputModels.Agenda.PaymentInstruments;

public class PaymentMean
{
    public decimal Amount { get; set; }
    public decimal Price { get; set; }
    public NonMonetaryPaymentRef? NonMonetaryPayment { get; set; }
}
