/*
 * Describes one registration held by FactoryKernel: the requested type, how to build an instance,
 * an optional name and whether to reuse the instance. The setters return the same binder so calls
 * chain, as in Bind<IFile>().To<FileZip>().Named(".zip"). Get builds through Constructor when it
 * is set, otherwise through TargetType's parameterless constructor, and caches the result in
 * singleton scope. FactoryBinder<T> adds a typed ToMethod and Get.
 */
using System;

namespace MailDatFlatFile.IoC
{
    public class FactoryBinder : IDisposable
    {
        /// <summary>
        /// Cached instance for singleton scope; it stays null until the first Get and is cleared by
        /// Dispose.
        /// </summary>
        private object singletone;

        public string Name { get; private set; }

        public bool IsSingletone { get; private set; }

        /// <summary>
        /// When set, this takes precedence over TargetType in Get and is called with a null
        /// argument.
        /// </summary>
        public Func<object, object> Constructor { get; set; }

        public Type SourceType { get; private set; }

        public Type TargetType { get; set; }

        /// <summary>
        /// Create new binder of source type
        /// </summary>
        /// <param name="sourceType">Type of requested object</param>
        public FactoryBinder(Type sourceType)
        {
            SourceType = sourceType;
        }

        /// <summary>
        /// Create instance of binder types with default constructor
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <returns></returns>
        public FactoryBinder To<T>()
        {
            return this.To(typeof(T));
        }

        public FactoryBinder To(Type type)
        {
            TargetType = type;
            return this;
        }

        /// <summary>
        /// Don't create instances of this type (Create dummy binder)
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <returns></returns>
        public FactoryBinder ToDummy<T>()
        {
            return ToDummy(typeof(T));
        }

        public FactoryBinder ToDummy(Type type)
        {
            TargetType = type;
            // Sets the reserved name directly, bypassing Named's check. FactoryKernel.Get<T>()
            // picks only unnamed binders, so a dummy is reached only through the name "DUMMY".
            this.Name = "DUMMY";
            return this;
        }

        public FactoryBinder ToMethod<T2>(Func<object, object> method)
        {
            Constructor = method;
            return this;
        }

        public FactoryBinder InSingletonScope()
        {
            IsSingletone = true;
            return this;
        }

        public FactoryBinder Named(string name)
        {
            // The first check rejects "DUMMY" in any letter case; the second keeps a binder made
            // by ToDummy from being renamed.
            if (name?.ToUpperInvariant() == "DUMMY") throw new NotSupportedException("Name DUMMY is system name");
            if (Name?.ToUpperInvariant() == "DUMMY") throw new NotSupportedException("DUMMY item cannot be renamed");
            Name = name;
            return this;
        }

        public virtual object Get()
        {

            // A null result is not treated as cached, so a singleton whose build returned null is
            // built again on the next call.
            if (IsSingletone && singletone != null) return singletone;

            object result = null;
            if (Constructor != null)
            {
                result = Constructor(null);
            }
            else
            {
                // When no Constructor is set, TargetType must have a public parameterless
                // constructor.
                var cn = TargetType.GetConstructor(new Type[] { });

                result = cn.Invoke(new object[] { });
            }

            if (IsSingletone) singletone = result;
            return result;
        }

        public void Dispose()
        {
            // Only the cached singleton is disposed; instances built by non-singleton binders
            // belong to the caller.
            if (singletone is IDisposable dsp) dsp.Dispose();
            singletone = null;
        }
    }

    public class FactoryBinder<T> : FactoryBinder, IDisposable where T : class
    {
        /// <summary>
        /// Create new binder of source type (any type can be placed in binded)
        /// </summary>
        public FactoryBinder() : base(typeof(T))
        {

        }

        public FactoryBinder ToMethod<T2>(Func<object, T2> method) where T2 : class, T
        {
            Constructor = method;
            return this;
        }

        /// <summary>
        /// Hides the base Get with a typed result; the cast gives null if the built object is not a
        /// T.
        /// </summary>
        public new T Get()
        {
            return base.Get() as T;
        }

    }
}
