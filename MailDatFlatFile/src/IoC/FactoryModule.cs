using System;

namespace MailDatFlatFile.IoC
{
    /// <summary>
    /// Base for binding modules; Kernel is set only while OnLoad runs, so Load must not be called
    /// directly.
    /// </summary>
    public abstract class FactoryModule : IDisposable
    {
        /// <summary>
        /// This method contains all binding information
        /// </summary>
        public abstract void Load();

        /// <summary>
        /// kernel with all binded instances
        /// </summary>
        public FactoryKernel Kernel { get; private set; }

        /// <summary>
        /// This method will be called when the module is loading
        /// </summary>
        /// <param name="kernel"></param>
        public void OnLoad(FactoryKernel kernel)
        {
            // Kernel must be assigned before Load, because Load binds through it.
            this.Kernel = kernel;
            this.Load();
        }

        protected virtual void OnDispose()
        {

        }

        public void Dispose()
        {
            OnDispose();
        }
    }
}
