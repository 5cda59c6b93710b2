// Windows Forms under Mono keeps one display connection for the process: the tests run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
