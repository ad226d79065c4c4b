namespace Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.CodeList
{
    /// <summary>
    /// When an e-shop connection sends email: always, only for one entity, only on errors or
    /// warnings, or only on errors.
    /// </summary>
    public enum EshopEmailOptions
    {
        Always = 0,                     // 1: seoAlways,
        OnlyOneEntity = 1,              // 2: seoOnlyOneEntity,
        OnlyErrorWarning = 2,           // 3: seoOnlyErrorWarning,
        OnlyError = 3,                  // 4: seoOnlyError,
    }
}
