namespace Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Order
{
    /// <summary>
    /// Service record mode: advanced (0) or simple (1).
    /// </summary>
    public enum ServiceMode
    {
        AdvancedService = 0,        // smAdvancedService
        SimpleService = 1,          // smSimpleService
    }
}
