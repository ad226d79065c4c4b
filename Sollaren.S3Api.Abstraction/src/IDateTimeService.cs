using System;

namespace Sollaren.S3Api.Abstraction
{
    /// <summary>
    /// Current time, so callers can be given a fixed clock.
    /// </summary>
    public interface IDateTimeService
    {
        DateTimeOffset UtcNow { get; }
    }
}
