namespace Sollaren.S3Api.Abstraction
{
    /// <summary>
    /// Which country's legislation the opened data follow.
    /// </summary>
    public interface ILegislationProvider
    {
        bool IsSkLegislation { get; }
    }
}
