/*
 * Keeps binders per requested type and resolves them: modules fill it through Bind during
 * construction, and Get picks a binder by name. Every lookup that finds nothing returns null
 * instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace draleRex.Core.IoC
{
    public class FactoryKernel : IDisposable
    {
        private Dictionary<Type, List<FactoryBinder>> _Rules = new Dictionary<Type, List<FactoryBinder>>();

        public FactoryKernel(params FactoryModule[] modules)
        {
            if (modules == null)
                return;
            // Modules load in the given order, so a later module's binding for the same type and
            // name wins.
            foreach (var module in modules)
                module.OnLoad(this);
        }

        public FactoryBinder<T> Bind<T>() where T : class
        {
            var sourceType = typeof(T);
            var result = new FactoryBinder<T>();
            // Bindings are appended and never replaced, so one type may hold several binders.
            if (_Rules.ContainsKey(sourceType))
                _Rules[sourceType].Add(result);
            else
                _Rules.Add(sourceType, new List<FactoryBinder>() { result });
            return result;
        }

        public T Get<T>() where T : class
        {
            var sourceType = typeof(T);
            if (!_Rules.ContainsKey(sourceType))
                return null;
            if (_Rules[sourceType].Count == 0)
                return null;
            // Only unnamed binders count here, and the last one registered wins; a type that has
            // only named bindings resolves to null.
            var binder = _Rules[sourceType].Where(p => p.Name == null).LastOrDefault();
            if (binder == null)
                return null;
            return binder.Get() as T;
        }

        public T Get<T>(string name) where T : class
        {
            var sourceType = typeof(T);
            if (!_Rules.ContainsKey(sourceType))
                return null;
            if (_Rules[sourceType].Count == 0)
                return null;
            // The last binder with an equal name wins, and a null name matches the unnamed
            // binders.
            var binder = _Rules[sourceType].LastOrDefault(p => p.Name == name);
            if (binder == null)
                return null;
            return binder.Get() as T;
        }

        public void Dispose()
        {
        }
    }
}
