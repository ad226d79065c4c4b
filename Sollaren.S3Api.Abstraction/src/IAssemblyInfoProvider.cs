using System;

namespace Sollaren.S3Api.Abstraction
{
    /// <summary>
    /// Version of the running S3 API.
    /// </summary>
    public interface IAssemblyInfoProvider
    {
        Version Version { get; }
    }
}
