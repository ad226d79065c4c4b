/*
 * Rounding step for document amounts from hundredths (0) to thousands (5), plus Fifties at 6;
 * there is no Undefined member, so an unset value means hundredths.
 */
namespace Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Base
{
    public enum DocumentRoundingSystem
    {
        Hundredths = 0,            //rsHundredths
        Tenths = 1,                //rsTenths
        Units = 2,                 //rsUnits
        Dozens = 3,                //rsDozens
        Hundreds = 4,              //rsHundreds
        Thousands = 5,             //rsThousands
        Fifties = 6                //rsFifties
    }
}
