/*
 * Handle returned for an import, exposing its GUID and a success flag.
 */
using System;

namespace Sollaren.S3Api.Data.Abstraction
{
    public interface IImportPromise
    {
        Guid GUID { get; }
        bool IsSuccess { get; }
    }
}
