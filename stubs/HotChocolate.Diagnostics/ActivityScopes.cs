// Stand-in for HotChocolate.Diagnostics (not served here): which parts of a request get an activity.
namespace HotChocolate.Diagnostics;

[Flags]
public enum ActivityScopes
{
    None = 0,
    /// <summary>
    /// Nothing in this stub reads the HTTP flags or DataLoaderBatch, so they start no activity;
    /// HotChocolate records activities for them.
    /// </summary>
    ExecuteHttpRequest = 1,
    ParseHttpRequest = 2,
    ValidateHttpRequest = 4,
    FormatHttpResponse = 8,
    ExecuteRequest = 16,
    ParseDocument = 32,
    ValidateDocument = 64,
    AnalyzeComplexity = 128,
    CoerceVariables = 256,
    CompileOperation = 512,
    ExecuteOperation = 1024,
    ResolveFieldValue = 2048,
    DataLoaderBatch = 4096,
    RequestError = 8192,
    Default = ExecuteHttpRequest | ParseHttpRequest | ValidateHttpRequest | FormatHttpResponse | ExecuteRequest
        | ParseDocument | ValidateDocument | AnalyzeComplexity | CoerceVariables | CompileOperation | ExecuteOperation
        | RequestError,
    All = Default | ResolveFieldValue | DataLoaderBatch
}
