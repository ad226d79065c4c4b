namespace Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.PaymentInstruments
{
    /// <summary>
    /// Direction of a payment: Expense is 0 and Income is 1, the reverse of JournalTrType.
    /// </summary>
    public enum PaymentMovement
    {
        Expense = 0,                // pmtExpense       
        Income = 1                  // pmtIncome  
    }
}
