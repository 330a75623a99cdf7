/*
 * Gives data-access classes a disposable base. The public Dispose and the finalizer both check and
 * set one shared flag before calling the virtual Dispose(bool), so a second call does nothing.
 */
using System;
using System.Reflection;
using System.Resources;

namespace daltebex.DABOX
{
    public class DataAccessLayerBase : IDisposable
    {
        private bool isDisposed;
        public DataAccessLayerBase()
        {
            this.isDisposed = false;
        }

        ~DataAccessLayerBase()
        {
            if (!this.isDisposed)
            {
                this.isDisposed = true;
                this.Dispose(false);
            }
        }

        protected virtual void Dispose(bool Disposing)
        {
        }

        public void Dispose()
        {
            if (!this.isDisposed)
            {

                this.isDisposed = true;
                this.Dispose(true);
                GC.SuppressFinalize(this);
            }
        }

        /// <summary>
        /// Reads the DALText resources from the executing assembly under this class's namespace.
        /// The field is static, so all derived classes share one manager.
        /// </summary>
        protected static ResourceManager ResourceManager =
            new ResourceManager(typeof(DataAccessLayerBase).Namespace + ".DALText", Assembly.GetExecutingAssembly());


        protected string Xml_DataPath;

        protected string SQL_ConnectionString;
    }
}
