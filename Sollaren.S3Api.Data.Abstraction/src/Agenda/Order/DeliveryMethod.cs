namespace Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Order
{
    /// <summary>
    /// How an order is delivered: Personally (0) or ByMail (1).
    /// </summary>
    public enum DeliveryMethod
    {
        Personally = 0,             // dmOsobně
        ByMail = 1                  // dmDopravcem
    }
}
