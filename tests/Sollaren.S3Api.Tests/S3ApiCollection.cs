using Xunit;

namespace Sollaren.S3Api.Tests;

/// <summary>
/// One in-process host for all in-process tests: the test host catches the program's host as Main builds it, which
/// goes wrong when two are built at the same time.
/// </summary>
[CollectionDefinition(Name)]
public class S3ApiCollection : ICollectionFixture<S3ApiFactory>
{
    public const string Name = "S3Api in-process";
}
