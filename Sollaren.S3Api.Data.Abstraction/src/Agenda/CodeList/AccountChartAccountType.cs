/*
 * Class of an account in the chart: Active, Passive, Expense or Revenue at 1 to 4, with Undefined
 * 0.
 */
namespace Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.CodeList
{
    public enum AccountChartAccountType
    {
        Undefined = 0,              //acatNone
        Active = 1,                 //acatActive
        Passive = 2,                //acatPassive
        Expense = 3,                //acatCosts
        Revenue = 4                 //acatRevenue
    }
}
