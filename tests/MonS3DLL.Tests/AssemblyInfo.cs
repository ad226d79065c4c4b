using Xunit;

// The library keeps process-wide state (GlobalsClass, the long output), as in the host program.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
