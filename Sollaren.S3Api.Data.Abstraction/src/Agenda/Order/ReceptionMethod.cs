namespace Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Order
{
    /// <summary>
    /// How an order is received: Personally (0) or ByMail (1), the same values as DeliveryMethod.
    /// </summary>
    public enum ReceptionMethod
    {
        Personally = 0,             // rmOsobně,            
        ByMail = 1,                 // rmDopravcem     
    }
}
