/*
 * Unit of a warranty period in days, months or years, plus Constant (4) and Undefined (0).
 */
namespace Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Base
{
    public enum WarrantyType
    {
        Undefined = 0,              //wtNotDefined
        Days = 1,                   //wtDays
        Months = 2,                 //wtMonths
        Years = 3,                  //wtYears
        Constant = 4                //wtForEver
    }
}
