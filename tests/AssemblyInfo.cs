using Xunit;

// The forms share one UI thread and the board stand-in's port, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
