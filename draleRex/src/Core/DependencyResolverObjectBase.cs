/*
 * Gives subclasses a DependencyResolver property that always returns the shared
 * DependencyResolver.Singleton instance.
 */
namespace draleRex.Core
{
    public abstract class DependencyResolverObjectBase
    {
        public DependencyResolver DependencyResolver { get { return DependencyResolver.Singleton; } }
    }
}
