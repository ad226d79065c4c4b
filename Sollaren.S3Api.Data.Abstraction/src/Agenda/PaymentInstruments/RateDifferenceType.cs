namespace Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.PaymentInstruments
{
    /// <summary>
    /// Kind of exchange-rate difference entry: loss, profit, final payment or increased payment,
    /// numbered 0 to 3.
    /// </summary>
    public enum RateDifferenceType
    {
        ExchangeLoss = 0, //rdtExchangeLoss
        ExchangeProfit = 1, //rdtExchangeProfit
        FinalPayment = 2, //rdtFinalPayment
        IncreasePayment = 3 //rdtChangePayment
    }
}
