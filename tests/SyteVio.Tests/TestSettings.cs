using Xunit;

// The tests share one App.config, one registry and fixed local ports: they run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
