namespace Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Pricing
{
    /// <summary>
    /// Rounding step for article prices, with 0 meaning none; each named step is one higher than in
    /// DocumentRoundingSystem, for example Units is 3 here and 2 there.
    /// </summary>
    public enum ArticleRoundingSystem
    {
        Undefined = 0,                   //rsNone  
        Hundredths = 1,                  //rsHundredths
        Tenths = 2,                      //rsTenths
        Units = 3,                       //rsUnits
        Dozens = 4,                      //rsDozens
        Hundreds = 5,                    //rsHundreds
        Thousands = 6,                   //rsThousands
        TensOfThousands = 7              //rsTensThousands
    }
}
