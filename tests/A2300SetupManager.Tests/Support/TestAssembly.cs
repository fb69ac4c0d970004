using Xunit;

// The program keeps its Modbus port and connection manager in static state, as it runs one main window:
// test classes share it, so they run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
