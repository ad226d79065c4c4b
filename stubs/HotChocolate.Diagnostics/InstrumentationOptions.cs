// Stand-in for HotChocolate.Diagnostics (not served here): the instrumentation settings the host sets.
namespace HotChocolate.Diagnostics;

public sealed class InstrumentationOptions
{
    /// <summary>Gives the enclosing (HTTP) activity the GraphQL operation's name.</summary>
    public bool RenameRootActivity { get; set; }

    /// <summary>Adds the GraphQL document to the request activity.</summary>
    public bool IncludeDocument { get; set; }

    public ActivityScopes Scopes { get; set; } = ActivityScopes.Default;
}
