// Stand-in for HotChocolate.Diagnostics (not served here): AddInstrumentation on the GraphQL server and
// AddHotChocolateInstrumentation on the OpenTelemetry tracer, which listens to the activities it records.
using HotChocolate.Diagnostics;
using HotChocolate.Execution.Configuration;
using OpenTelemetry.Trace;

namespace Microsoft.Extensions.DependencyInjection;

public static class InstrumentationRequestExecutorBuilderExtensions
{
    public static IRequestExecutorBuilder AddInstrumentation(this IRequestExecutorBuilder builder, Action<InstrumentationOptions>? options = null)
    {
        var instrumentationOptions = new InstrumentationOptions();
        options?.Invoke(instrumentationOptions);
        return builder.AddDiagnosticEventListener(_ => new ActivityExecutionDiagnosticListener(instrumentationOptions));
    }

    public static TracerProviderBuilder AddHotChocolateInstrumentation(this TracerProviderBuilder builder)
        => builder.AddSource(ActivityExecutionDiagnosticListener.SourceName);
}
