namespace Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Stock
{
    /// <summary>
    /// Whether an alternative article is a normal alternative (0) or a substitute (1).
    /// </summary>
    public enum AlternativeAccessoryAlternativeType
    {
        Normal = 0,                 // aatNormal
        Substitute = 1              // aatSubstitute
    }
}
