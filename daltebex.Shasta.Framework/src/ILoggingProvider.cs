using System;
using System.ComponentModel.Composition;

namespace daltebex.Shasta.Framework
{
    /// <summary>
    /// Represents a contract for providers that provide logging
    /// </summary>    
    /// <seealso cref="daltebex.Shasta.Framework.IProvider" />
    [InheritedExport]
    public interface ILoggingProvider : IProvider
    {   
        /// <summary>
        /// Initializes the specified settings.
        /// </summary>
        /// <param name="settings">The settings.</param>
        void Initialize(IStorageSettings settings);

        /// <summary>
        /// Logs the specified level.
        /// </summary>
        /// <param name="level">The level.</param>
        /// <param name="ex">The ex.</param>
        /// <param name="contextProvider">The context provider.</param>
        void Log<TLogger>(LogLevel level, Exception ex, IServiceProvider contextProvider = null);

        /// <summary>
        /// Logs the specified level.
        /// </summary>
        /// <param name="level">The level.</param>
        /// <param name="message">The message.</param>
        /// <param name="contextProvider">The context provider.</param>
        void Log<TLogger>(LogLevel level, String message, IServiceProvider contextProvider = null);

        /// <summary>
        /// Logs the specified level.
        /// </summary>
        /// <param name="level">The level.</param>
        /// <param name="message">The message.</param>
        /// <param name="args">The arguments.</param>
        void Log<TLogger>(LogLevel level, String message, params Object[] args);

        /// <summary>
        /// Logs the specified level.
        /// </summary>
        /// <typeparam name="TLogger">The type of the logger.</typeparam>
        /// <param name="level">The level.</param>
        /// <param name="contextProvider">The context provider.</param>
        /// <param name="message">The message.</param>
        /// <param name="args">The arguments.</param>
        void Log<TLogger>(LogLevel level, IServiceProvider contextProvider, String message, params Object[] args);

        /// <summary>
        /// Logs the specified log entry.
        /// </summary>
        /// <param name="logEntry">The log entry.</param>
        void Log(ILogEntry logEntry);

        /// <summary>
        /// Sets the log level.
        /// </summary>
        void SetLogLevel(string logLevel);

        /// <summary>
        /// Gets the log level.
        /// </summary>
        LogLevel LogLevel { get; }

        /// <summary>
        /// Logs the stat.
        /// </summary>
        /// <param name="statsEntry">The stats entry.</param>
        /// <param name="contextProvider">The context provider.</param>
        void LogStat(IStatsEntry statsEntry, IServiceProvider contextProvider = null);
    }
}
