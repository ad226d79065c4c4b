namespace Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Pricing
{
    /// <summary>
    /// Rounding step for prices, with the same members and values as ArticleRoundingSystem, from
    /// Undefined (0) to TensOfThousands (7).
    /// </summary>
    public enum RoundingSystem
    {
        Undefined = 0,           //rsNone   
        Hundredths = 1,          //rsHundredths
        Tenths = 2,              //rsTenths
        Units = 3,               //rsUnits
        Dozens = 4,              //rsDozens
        Hundreds = 5,            //rsHundreds
        Thousands = 6,           //rsThousands
        TensOfThousands = 7      //rsTensThousands
    }
}
