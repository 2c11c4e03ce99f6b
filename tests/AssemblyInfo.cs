// AvidBridge's script and the registry instance are process-wide, as on Android: tests run one at a time.
[assembly: Xunit.CollectionBehavior (DisableTestParallelization = true)]
