using Xunit;

// The stand-ins and the masters' parsers are shared state: the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
