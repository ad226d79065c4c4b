/*
 * Number of decimal places for a measure unit quantity; each named value equals its digit count,
 * for example Thousandths = 3, and 0 is Undefined.
 */
namespace Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Base
{
    public enum DecimalPlacesMeasureUnit
    {
        Undefined = 0,                          //dpumUndefined
        Tenths = 1,                             //dpumTenths
        Hundreths = 2,                          //dpumHundreths
        Thousandths = 3,                        //dpumThousandths
        TenThousandths = 4                      //dpumTenThousandths
    }
}
