// Several tests make a Game and its graphics device; two devices at once on different threads crash the GL
// driver, so the test classes run one after another.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
