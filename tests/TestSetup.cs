using Xunit;

// The engine stand-in's frame loop and the game's Singletons are static: tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
