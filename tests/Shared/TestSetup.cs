// WinForms tests in parallel crash Mono.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
