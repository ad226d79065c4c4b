namespace Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Stock.Document
{
    /// <summary>
    /// Kind of stock item line, numbered 0 to 7: set, complete, serial-numbered, simple income or
    /// expense, service, and income with or without a serial number.
    /// </summary>
    public enum StockItemType
    {
        Set = 0,                        //sitSet
        Complete = 1,                   //sitComplete
        WithSerialNumber = 2,           //sitWithSerialNumber
        SimplyIncome = 3,               //sitSimplyIncome
        SimplyExpense = 4,              //sitSimplyExpense
        Service = 5,                    //sitService
        IncomeWithoutSerialNumber = 6,  //sitIncomeWithoutSerialNumber
        IncomeWithSerialNumber = 7      //sitIncomeWithSerialNumber
    }
}
