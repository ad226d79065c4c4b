namespace Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Pricing
{
    /// <summary>
    /// Rounding direction for prices: mathematically (0), up (1) or down (2).
    /// </summary>
    public enum RoundingMode
    {
        Mathematically = 0,        //rmMathematically
        Up = 1,                    //rmUp
        Down = 2                   //rmDown
    }
}
