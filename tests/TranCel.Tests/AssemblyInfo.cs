using Xunit;

// The tests share Properties.Settings and Windows Forms state: run them one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
