/*
 * Read-only metadata shape carrying a single ProviderType value.
 */
namespace daltebex.Shasta.Framework
{
    public interface IExportProviderMetadata
    {
        ProviderType Provider { get; }
    }
}
