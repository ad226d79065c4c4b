namespace Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.CodeList
{
    /// <summary>
    /// Lifecycle state of a job order, numbered 0 to 5 from Preliminary through Planned, Launched,
    /// Started and Transmited to Closed.
    /// </summary>
    public enum JobOrderState
    {
        Preliminary = 0,            //josPreliminary
        Planned = 1,                //josPlanned
        Launched = 2,               //josLaunched
        Started = 3,                //josStarted
        Transmited = 4,             //josTransmited
        Closed = 5                  //josClosed
    }
}
