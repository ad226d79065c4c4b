namespace Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Order.Parts
{
    /// <summary>
    /// Processing state of an e-shop order, from Received (0) through processing and partial or
    /// full settlement to CantBeSettled (4).
    /// </summary>
    public enum EshopState
    {
        Received = 0,                   //esReceived
        Process = 1,                    //esProcess
        PartiallySettled = 2,           //esPartiallySettled
        Settled = 3,                    //esSettled
        CantBeSettled = 4               //esCantBeSettled    
    }
}
