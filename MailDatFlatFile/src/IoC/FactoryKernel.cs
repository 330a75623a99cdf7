/*
 * Keeps binding rules per requested type and hands out instances from them. The constructor passes
 * itself to each module's OnLoad, so modules register through Bind. Bind stores the binder before
 * returning it, so later chained calls change the stored rule. Get picks the last matching binder,
 * so a later Bind with the same name overrides an earlier one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace MailDatFlatFile.IoC
{
    public class FactoryKernel : IDisposable
    {
        /// <summary>
        /// Binders are kept in registration order per type; named and unnamed binders can share one
        /// type.
        /// </summary>
        Dictionary<Type, List<FactoryBinder>> _Rules = new Dictionary<Type, List<FactoryBinder>>();

        public FactoryKernel(params FactoryModule[] modules)
        {
            if (modules == null) return;
            foreach (var md in modules)
            {
                md.OnLoad(this);
            }
        }

        public FactoryBinder<T> Bind<T>() where T : class
        {
            Type type = typeof(T);
            var Binder = new FactoryBinder<T>();
            if (_Rules.ContainsKey(type))
            {
                _Rules[type].Add(Binder);
            }
            else
            {
                _Rules.Add(type, new List<FactoryBinder> { Binder });
            }
            return Binder;
        }

        /// <summary>
        /// Get instance of binded binder that was created last
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <returns></returns>
        public T Get<T>() where T : class
        {
            var type = typeof(T);
            // With no rules for T, Get falls back to T's public parameterless constructor. For an
            // interface such as IFile there is no constructor, so the result is null.
            if (!_Rules.ContainsKey(type) || _Rules[type].Count == 0)
                return typeof(T).GetConstructor(new Type[] { })?.Invoke(new object[] { }) as T;
            // Named binders, dummies included, are skipped here, so a type with only named binders
            // yields null.
            var Binder = _Rules[type].Where(p => p.Name == null).LastOrDefault();
            if (Binder == null) return default(T);
            return Binder.Get() as T;
        }

        /// <summary>
        /// Get an instance of a named binded binder. The name is case sensitive
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="name"></param>
        /// <returns></returns>
        public T Get<T>(string name) where T : class
        {
            var type = typeof(T);
            if (!_Rules.ContainsKey(type) || _Rules[type].Count == 0)
                return typeof(T).GetConstructor(new Type[] { })?.Invoke(new object[] { }) as T;
            // Names compare exactly, so ".ZIP" misses a ".zip" binding; a null name behaves like
            // the unnamed Get.
            var Binder = _Rules[type].LastOrDefault(p => p.Name == name);
            if (Binder == null) return default(T);
            return Binder.Get() as T;
        }

        public void RemoveRule<T>(string name)
        {
            var type = typeof(T);
            if (_Rules.ContainsKey(type))
            {
                // A null name drops every binder of the type. Otherwise only the first binder with
                // that name is removed, and nothing changes if none matches.
                if (name == null) _Rules.Remove(type);
                else
                {
                    List<FactoryBinder> binders = _Rules[type];

                    FactoryBinder binder = binders.FirstOrDefault(p => p.Name == name);
                    binders.Remove(binder);
                }
            }
        }

        public void Dispose()
        {

        }
    }
}
