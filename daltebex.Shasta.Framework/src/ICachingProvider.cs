using System;
using System.ComponentModel.Composition;

namespace daltebex.Shasta.Framework
{
    /// <summary>
    /// Represents a contract for providers that implement caching
    /// </summary>    
    /// <seealso cref="daltebex.Shasta.Framework.IProvider" />
    [InheritedExport]
    public interface ICachingProvider : IProvider
    {
        /// <summary>
        /// Initializes the specified settings.
        /// </summary>
        /// <param name="settings">The settings.</param>
        void Initialize(ICachingSettings settings);

        // SERIES OF OVERLOADS FOR ADDING AN OBJECT TO THE CACHE.
        void Add(string key, object value);

        /// <summary>
        /// A TimeSpan timeout sets a relative expiry, while the DateTime overload below sets an
        /// absolute expiry time.
        /// </summary>
        void Add(string key, object value, TimeSpan timeout);
        
        void Add(string key, object value, DateTime expires);

        /// <summary>
        /// The cached object is returned as T, so the caller must name the type that was stored.
        /// </summary>
        T GetItem<T>(String key);

        /// <summary>
        /// Returns whether the key was removed.
        /// </summary>
        bool Remove(String key);
    }
}
