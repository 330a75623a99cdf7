/*
 * A set of bindings: OnLoad stores the kernel before calling Load, so a subclass's Load can bind
 * through Kernel.
 */
using System;

namespace draleRex.Core.IoC
{
    public abstract class FactoryModule : IDisposable
    {
        public FactoryKernel Kernel { get; private set; }

        public void OnLoad(FactoryKernel kernel)
        {
            Kernel = kernel;
            Load();
        }

        public abstract void Load();

        public void Dispose()
        {
        }
    }
}
