// Tests set process-wide settings (environment variables, the certificate callback of the
// loopback stand-ins), so they run one class at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
