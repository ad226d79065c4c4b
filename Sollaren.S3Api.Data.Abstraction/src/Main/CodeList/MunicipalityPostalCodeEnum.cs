namespace Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Main.CodeList
{
    /// <summary>
    /// Marks a municipality postal code as the default (0) or another one (1).
    /// </summary>
    public enum MunicipalityPostalCodeEnum
    {
        Default = 0,                        //pzdDefault
        Other = 1                           //pzdOther
    }
}
