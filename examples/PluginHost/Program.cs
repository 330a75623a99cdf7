/*
 * Sets NLog to write Info and higher to the console, then lists, runs or notifies plug-ins found
 * by reflection in the FenlaRel assembly. Create picks a plug-in type by a case-insensitive name
 * and instantiates it; Run calls PerformAction in a loop, sleeping between attempts while the
 * plug-in asks for a retry and its retry count allows it. The exit code is 0 on success, 1 when
 * the last attempt failed, and 2 on a usage error.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using NLog;
using NLog.Config;
using NLog.Targets;
using PluginSDK;

namespace PluginHost
{
    /// <summary>
    /// The scheduler's part for the plug-ins of FenlaRel, as one short program: create a plug-in by
    /// name, run it for a schedule (PerformAction with retries as the plug-in asks), print the
    /// result; or tell a plug-in that a schedule was deleted.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Loaded by assembly name, so it must be resolvable from the program's probing path.
        /// </summary>
        const string PluginAssembly = "FenlaRel";

        const string Usage =
            "usage: PluginHost list\n" +
            "       PluginHost run <plug-in> [--schedule <guid>] [--full]\n" +
            "       PluginHost delete-schedule <plug-in> <guid>";

        public static int Main(string[] args)
        {
            // Logging is configured before any plug-in is created, so NLog output from plug-ins
            // also reaches the console.
            var config = new LoggingConfiguration();
            var console = new ConsoleTarget("console") { Layout = "${time} ${level:uppercase=true} ${logger:shortName=true}: ${message} ${exception:format=tostring}" };
            config.AddTarget(console);
            config.LoggingRules.Add(new LoggingRule("*", LogLevel.Info, console));
            LogManager.Configuration = config;

            if (args.Length == 0)
            {
                Console.Error.WriteLine(Usage);
                return 2;
            }
            switch (args[0])
            {
                case "list":
                    foreach (var type in PluginTypes())
                        Console.WriteLine(type.Name);
                    return 0;
                case "run":
                    if (args.Length < 2) break;
                    var scheduleId = Guid.Empty;
                    // pos > 0 skips index 0, which holds the verb; without a value after the flag
                    // the schedule stays Guid.Empty, and a value that is not a Guid makes
                    // Guid.Parse throw, which nothing here catches.
                    int pos = Array.IndexOf(args, "--schedule");
                    if (pos > 0 && pos + 1 < args.Length)
                        scheduleId = Guid.Parse(args[pos + 1]);
                    // "--full" is recognized in any position after the verb.
                    return Run(Create(args[1]), scheduleId, args.Contains("--full"));
                case "delete-schedule":
                    if (args.Length < 3) break;
                    Create(args[1]).ScheduleDeleted(Guid.Parse(args[2]));
                    Console.WriteLine("Schedule " + args[2] + " deleted.");
                    return 0;
            }
            Console.Error.WriteLine(Usage);
            return 2;
        }

        /// <summary>
        /// Runs the plug-in once, and again after RetryNumSeconds while it asks for a retry and
        /// NumRetries allows one. Returns 0 on success, 1 on failure.
        /// </summary>
        public static int Run(ISchedulePlugin plugin, Guid scheduleId, bool fullDataSet)
        {
            var v2 = plugin as ISchedulePluginV2;
            // Plug-ins without ISchedulePluginV2 get zero retries and run once; v2 is read below
            // only when attempt < retries, which needs retries > 0 and so a V2 plug-in.
            int retries = v2 != null ? v2.NumRetries : 0;
            PerformedStatusResult result;
            for (int attempt = 0; ; attempt++)
            {
                // The attempt number is passed as Retry: with NumRetries 2 and a plug-in that
                // always fails with DoRetry set, attempts 0, 1 and 2 run, with two sleeps between
                // them.
                result = plugin.PerformAction(new PerformInfo { guidID = scheduleId, Retry = attempt, DownloadFullDataSet = fullDataSet });
                Print(plugin, result);
                if (result.Success || !result.DoRetry || attempt >= retries)
                    break;
                Console.WriteLine("Retry " + (attempt + 1) + " of " + retries + " in " + v2.RetryNumSeconds + " s.");
                Thread.Sleep(TimeSpan.FromSeconds(v2.RetryNumSeconds));
            }
            // Only the last attempt decides the exit code.
            return result.Success ? 0 : 1;
        }

        public static void Print(ISchedulePlugin plugin, PerformedStatusResult result)
        {
            Console.WriteLine("Plug-in:   " + plugin.Name);
            Console.WriteLine("Success:   " + result.Success);
            Console.WriteLine("DoRetry:   " + result.DoRetry);
            Console.WriteLine("EventLog:  " + result.EventlogEntry);
            Console.WriteLine("Message:   " + result.Message);
            Console.WriteLine("Exception: " + result.ExceptionMessage);
        }

        /// <summary>
        /// Plug-in classes of the plug-in assembly (FenlaRel): public, concrete, with a
        /// parameterless constructor.
        /// </summary>
        public static Type[] PluginTypes()
        {
            // The assembly's types are listed on every call, so Create lists them once more when
            // it builds the error message.
            return Assembly.Load(PluginAssembly).GetTypes()
                .Where(t => t.IsPublic && !t.IsAbstract && typeof(ISchedulePlugin).IsAssignableFrom(t) && t.GetConstructor(Type.EmptyTypes) != null)
                .ToArray();
        }

        public static ISchedulePlugin Create(string name)
        {
            // Takes the first match in GetTypes order if two type names differ only in case.
            var type = PluginTypes().FirstOrDefault(t => string.Equals(t.Name, name, StringComparison.OrdinalIgnoreCase));
            if (type == null)
                throw new ArgumentException("Unknown plug-in '" + name + "'. Known: " + string.Join(", ", PluginTypes().Select(t => t.Name)));
            // The parameterless constructor that Activator needs is guaranteed by the filter in
            // PluginTypes.
            return (ISchedulePlugin)Activator.CreateInstance(type);
        }
    }
}
