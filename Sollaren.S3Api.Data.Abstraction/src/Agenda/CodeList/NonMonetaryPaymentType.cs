namespace Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.CodeList
{
    /// <summary>
    /// Kind of non-monetary payment: an exchange against receivables (0) or of value (1).
    /// </summary>
    public enum NonMonetaryPaymentType
    {
        Receivable = 0,                     //technExchangeOfReceivablesWithLiabilities
        Value = 1,                          //technExchangeValue
    }
}
