/*
 * Immutable result of an import; the private constructor makes the two factory methods the only
 * way to build one.
 */
using Sollaren.S3Api.Data.Abstraction;

namespace Sollaren.S3Api.Data.Import;

public class ImportPromise : IImportPromise
{
    public Guid GUID { get; }
    public bool IsSuccess { get; }

    private ImportPromise(Guid guid, bool isSuccess)
    {
        this.GUID = guid;
        this.IsSuccess = isSuccess;
    }

    public static IImportPromise CreateSuccess(Guid guid) => new ImportPromise(guid, true);

    /// <summary>
    /// Failure always carries Guid.Empty, and a success can too if it is passed Guid.Empty, so only
    /// IsSuccess tells the two apart.
    /// </summary>
    public static IImportPromise CreateFailure() => new ImportPromise(System.Guid.Empty, false);
}
