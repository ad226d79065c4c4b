using Xunit;

// The library keeps process-wide state (the registry token, the browser driver), as in the host program.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
