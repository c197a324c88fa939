using Xunit;

// The IoC container, the secure storage and the settings are process-wide, as on a phone.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
