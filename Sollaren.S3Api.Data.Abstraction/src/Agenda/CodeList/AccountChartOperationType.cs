/*
 * Category an account belongs to: main, economic, administrative or other, with 0 meaning none.
 */
namespace Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.CodeList
{
    public enum AccountChartOperationType
    {
        Undefined = 0,              //ectNone
        Main = 1,                   //ectMain
        Economic = 2,               //ectEconomic
        Administrative = 3,         //ectAdministrative
        Other = 4                   //ectOther
    }
}
