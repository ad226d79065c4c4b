/*
 * Disposable factory whose CreateContext hands out IMonS3ApiContext instances.
 */
using System;

namespace Sollaren.S3Api.Data.Interfaces;

public interface IMonS3ApiContextFactory : IDisposable
{
    IMonS3ApiContext CreateContext();
}
