/*
 * Section of the chart of accounts an account falls in; numbering starts at 1, so the default 0
 * names no section.
 */
namespace Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.CodeList
{
    public enum AccountChartType
    {
        BalanceSheet = 1,           //actBalanceSheet
        ProfitLoss = 2,             //actProfitLoss
        Final = 3,                  //actFinalAccount
        OffBalanceSheet = 4         //actOffBalanceAccounts
    }
}
