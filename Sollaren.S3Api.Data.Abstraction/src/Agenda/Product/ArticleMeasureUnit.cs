namespace Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Product
{
    /// <summary>
    /// Which of an article's units applies: the main unit (0), or the first or second minor unit.
    /// </summary>
    public enum ArticleMeasureUnit
    {
        MainUnit = 0,            //muActive
        FirstMinorUnit = 1,      //muFirstMinorUnit
        SecondMinorUnit = 2      //muSecondMinorUnit
    }
}
