/*
 * Keeps one lazily created shared resolver whose FactoryKernel is built from a fixed set of
 * modules, or builds a kernel from modules the caller passes. RegisterModules lets more modules
 * load into the existing kernel. Get asks the kernel for an instance, optionally by registration
 * name, and passes it through Inject before returning it.
 */
using draleRex.Core.IoC;

namespace draleRex.Core
{
    public class DependencyResolver
    {
        private static DependencyResolver _Singleton;
        protected FactoryKernel _Kernel;

        public static DependencyResolver Singleton
        {
            get
            {
                // Created on first access, using the default module set of the parameterless
                // constructor.
                if (_Singleton == null)
                {
                    _Singleton = new DependencyResolver();
                }
                return _Singleton;
            }
        }

        public DependencyResolver()
        {
            _Kernel = new FactoryKernel(new FactoryModule[] { new DRModule(), new SqlConnectionsModule(), new DataModelModule(), new OperandsModule() , new ShellModule() });
        }

        public DependencyResolver(params FactoryModule[] modules)
        {
            _Kernel = new FactoryKernel(modules);
        }

        /// <summary>
        /// A null array is ignored. Each module gets the live kernel through OnLoad, in array
        /// order, so later modules see what earlier ones registered.
        /// </summary>
        public void RegisterModules(params FactoryModule[] modules)
        {
            if (modules == null)
            {
                return;
            }

            foreach (FactoryModule fm in modules)
            {
                fm.OnLoad(_Kernel);
            }
        }

        public void Inject(object instance)
        {

        }


        public T Get<T>() where T : class
        {
            T instance = _Kernel.Get<T>();
            Inject(instance);
            return instance;
        }

        public T Get<T>(string name) where T : class
        {
            T instance = _Kernel.Get<T>(name);
            Inject(instance);
            return instance;
        }
    }
}
