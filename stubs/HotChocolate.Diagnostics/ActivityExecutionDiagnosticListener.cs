// Stand-in for HotChocolate.Diagnostics (not served here): records GraphQL execution as System.Diagnostics activities
// of the "HotChocolate.Diagnostics" source, within the scopes the options choose.
using System.Diagnostics;
using HotChocolate.Execution;
using HotChocolate.Execution.Instrumentation;
using HotChocolate.Language;
using HotChocolate.Resolvers;

namespace HotChocolate.Diagnostics;

internal sealed class ActivityExecutionDiagnosticListener : ExecutionDiagnosticEventListener
{
    internal const string SourceName = "HotChocolate.Diagnostics";
    private static readonly ActivitySource Source = new(SourceName);
    private readonly InstrumentationOptions _options;

    public ActivityExecutionDiagnosticListener(InstrumentationOptions options)
    {
        _options = options;
    }

    public override bool EnableResolveFieldValue => (_options.Scopes & ActivityScopes.ResolveFieldValue) != 0;

    public override IDisposable ExecuteRequest(IRequestContext context)
    {
        if ((_options.Scopes & ActivityScopes.ExecuteRequest) == 0)
        {
            return EmptyScope;
        }

        var root = Activity.Current;
        var activity = Source.StartActivity("GraphQL Operation");
        if (activity == null)
        {
            return EmptyScope;
        }

        return new RequestScope(activity, root, context, _options);
    }

    public override void RequestError(IRequestContext context, Exception exception)
    {
        if ((_options.Scopes & ActivityScopes.RequestError) == 0 || Activity.Current is not { } activity)
        {
            return;
        }

        activity.SetStatus(ActivityStatusCode.Error, exception.Message);
        activity.AddException(exception);
    }

    public override void ValidationErrors(IRequestContext context, IReadOnlyList<IError> errors)
    {
        if ((_options.Scopes & ActivityScopes.RequestError) == 0 || Activity.Current is not { } activity)
        {
            return;
        }

        activity.SetStatus(ActivityStatusCode.Error, errors.Count > 0 ? errors[0].Message : null);
    }

    public override IDisposable ParseDocument(IRequestContext context) => Start(ActivityScopes.ParseDocument, "Parse Document");

    public override IDisposable ValidateDocument(IRequestContext context) => Start(ActivityScopes.ValidateDocument, "Validate Document");

    public override IDisposable AnalyzeOperationCost(IRequestContext context) => Start(ActivityScopes.AnalyzeComplexity, "Analyze Operation Cost");

    public override IDisposable CoerceVariables(IRequestContext context) => Start(ActivityScopes.CoerceVariables, "Coerce Variables");

    public override IDisposable CompileOperation(IRequestContext context) => Start(ActivityScopes.CompileOperation, "Compile Operation");

    public override IDisposable ExecuteOperation(IRequestContext context) => Start(ActivityScopes.ExecuteOperation, "Execute Operation");

    public override IDisposable ResolveFieldValue(IMiddlewareContext context)
    {
        if ((_options.Scopes & ActivityScopes.ResolveFieldValue) == 0)
        {
            return EmptyScope;
        }

        var activity = Source.StartActivity(context.Selection.Field.Coordinate.ToString());
        activity?.SetTag("graphql.selection.path", context.Path.ToString());
        return activity ?? EmptyScope;
    }

    public override void ResolverError(IMiddlewareContext context, IError error)
    {
        if ((_options.Scopes & ActivityScopes.RequestError) == 0 || Activity.Current is not { } activity)
        {
            return;
        }

        activity.SetStatus(ActivityStatusCode.Error, error.Message);
        activity.AddEvent(new ActivityEvent("error", tags: new ActivityTagsCollection
        {
            ["graphql.error.message"] = error.Message,
            ["graphql.error.code"] = error.Code,
            ["graphql.error.path"] = error.Path?.ToString()
        }));
    }

    private IDisposable Start(ActivityScopes scope, string name)
        => (_options.Scopes & scope) != 0 ? Source.StartActivity(name) ?? EmptyScope : EmptyScope;

    private sealed class RequestScope : IDisposable
    {
        private readonly Activity _activity;
        private readonly Activity? _root;
        private readonly IRequestContext _context;
        private readonly InstrumentationOptions _options;

        public RequestScope(Activity activity, Activity? root, IRequestContext context, InstrumentationOptions options)
        {
            _activity = activity;
            _root = root;
            _context = context;
            _options = options;
        }

        public void Dispose()
        {
            var operation = _context.Operation;
            var displayName = operation == null
                ? "GraphQL Operation"
                : $"{operation.Type.ToString().ToLowerInvariant()} {operation.Name ?? string.Empty}".TrimEnd();

            _activity.DisplayName = displayName;
            if (operation != null)
            {
                _activity.SetTag("graphql.operation.type", operation.Type.ToString());
                _activity.SetTag("graphql.operation.name", operation.Name);
            }

            if (_options.IncludeDocument && _context.Document != null)
            {
                _activity.SetTag("graphql.document", _context.Document.ToString(indented: true));
            }

            if (_context.Result is IOperationResult { Errors.Count: > 0 } result)
            {
                _activity.SetStatus(ActivityStatusCode.Error, result.Errors[0].Message);
            }

            if (_options.RenameRootActivity && _root != null)
            {
                _root.DisplayName = displayName;
            }

            _activity.Dispose();
        }
    }
}
