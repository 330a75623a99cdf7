/*
 * Holds one binding rule: the requested type, an optional name, and either a factory delegate or a
 * target type built by reflection, with optional caching of the first result. Each fluent method
 * sets one field and returns the same binder so calls can chain, and FactoryKernel stores the
 * binders and calls Get.
 */
using System;

namespace draleRex.Core.IoC
{
    public class FactoryBinder : IDisposable
    {
        private object singletone = null;
        public string Name { get; private set; }
        public bool IsSingletone { get; private set; }
        public Func<object, object> Constructor { get; set; }
        public Type SourceType { get; private set; }
        public Type TargetType { get; set; }
        public FactoryBinder(Type sourceType)
        {
            this.SourceType = sourceType;
        }

        public FactoryBinder To<T2>()
        {
            TargetType = typeof(T2);
            return this;
        }

        public FactoryBinder To(Type type)
        {
            TargetType = type;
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
            this.Name = name;
            return this;
        }

        public virtual object Get()
        {
            // In singleton scope the cached object is returned. A factory that returned null
            // leaves nothing cached, so it runs again on the next call.
            if (IsSingletone && singletone != null)
                return singletone;
            object o = null;
            if (Constructor != null)
                o = Constructor(null);
            else
                o = TargetType.GetConstructor(new Type[] { }).Invoke(new object[] { });
            if (IsSingletone)
                singletone = o;
            return o;
        }

        /// <summary>
        /// Disposes the cached singleton if it implements IDisposable and then drops it, so a later
        /// Get builds a new one.
        /// </summary>
        public void Dispose()
        {
            var disposable = singletone as IDisposable;
            if (disposable != null)
                disposable.Dispose();
            singletone = null;
        }
    }

    public class FactoryBinder<T> : FactoryBinder, IDisposable where T : class
    {
        public FactoryBinder() : base(typeof(T))
        {
        }

        public FactoryBinder ToMethod<T2>(Func<object, T2> method) where T2 : class, T
        {
            Constructor = method;
            return this;
        }

        /// <summary>
        /// This hides the base Get rather than overriding it, so callers holding a plain
        /// FactoryBinder, as FactoryKernel does, get the untyped result. The 'as T' cast yields
        /// null for a result of another type.
        /// </summary>
        public new T Get()
        {
            return base.Get() as T;
        }
    }
}
