// The libraries keep their connection, settings and the last command in static state
// (clsDAL, clsCnf), so the test classes run one after another.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
