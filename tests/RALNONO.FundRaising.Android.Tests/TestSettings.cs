// The Android stand-in keeps static state (one app per process), so this project's tests run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
