namespace Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Pricing
{
    /// <summary>
    /// Direction for rounding article prices, with the same values as RoundingMode and
    /// DocumentRoundingMode.
    /// </summary>
    public enum ArticleRoundingMode
    {
        Mathematically = 0,             //rmMathematically
        Up = 1,                         //rmUp
        Down = 2                        //rmDown
    }
}
