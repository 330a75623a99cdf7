/*
 * Runs one job, chosen by the first argument, over Mail.dat sets, import profiles and wbdb rules.
 * Sets are built by Set, which picks an IFile implementation from the file extension. Profiles are
 * loaded by Profiles, which records a read failure in the shared ProfilesError field and lets the
 * job continue. The rule jobs pass those profiles to RuleManager or RuleSerializer, and Describe
 * shortens each error message printed. Exit codes are 0 on success, 1 when an exception escapes or
 * the profiles job could not read profiles, and 2 with the usage text for an unknown or short
 * command.
 */
using System;
using System.IO;
using System.Linq;
using draleRex.Core;
using draleRex.Core.Model;
using draleRex.Core.Rules;
using draleRex.Core.Shell;
using draleRex.Serialization;

namespace DraleRex
{
    /// <summary>
    /// Runs 007's jobs of the Mail.dat import automation:
    ///   DraleRexExample list FOLDER                       the Mail.dat sets (.zip with a header, .hdr) the folder holds
    ///   DraleRexExample copy|move SET FOLDER [NEWNAME]    copies or moves a set (a .zip, or an .hdr with its files)
    ///   DraleRexExample profiles                          the import profiles (WBIinstall.INI, wbDbCla DynData)
    ///   DraleRexExample export FILE                       the rules of wbdb (AWAMFMRule, AWAMFMRuleOperand) as XML
    ///   DraleRexExample import FILE                       adds the rules of an XML file to wbdb
    ///   DraleRexExample select SET...                     the import profile the rules pick for each set
    /// The SQL Server comes from the wbDB XML file named by the setting wbDBXmlFile.
    /// </summary>
    public static class Program
    {
        const string Usage = "usage: DraleRexExample list FOLDER | copy SET FOLDER [NEWNAME] | move SET FOLDER [NEWNAME] | profiles | export FILE | import FILE | select SET...";

        /// <summary>Why the import profiles could not be read (null when they were).</summary>
        static string ProfilesError;

        static IFile Set(string path)
        {
            // The resolver is keyed by the lowercased extension, so "A.ZIP" and "a.zip" get the
            // same implementation; an unknown extension yields null, which becomes the
            // NotSupportedException below.
            var file = DependencyResolver.Singleton.Get<IFile>(Path.GetExtension(path).ToLowerInvariant());
            if (file == null)
                throw new NotSupportedException("Not a Mail.dat set (.zip or .hdr): " + path);
            // Initialize receives the full path, so a relative SET is resolved against the current
            // directory.
            return file.Initialize(Path.GetFullPath(path));
        }

        /// <summary>The exception and its cause, first lines only (Mono's SqlClient puts stack traces into its messages).</summary>
        static string Describe(Exception ex)
        {
            // Keeps only the first line of each message, trimmed, so "Login failed\n   at ..."
            // becomes "Login failed"; only the direct inner exception is added, and deeper causes
            // are dropped.
            Func<Exception, string> line = e => e.Message.Split('\n')[0].Trim();
            return ex.GetType().Name + ": " + line(ex) + (ex.InnerException == null ? "" : " (" + line(ex.InnerException) + ")");
        }

        /// <summary>The import profiles; the jobs go on without them when they can't be read (a rule's profile is then missing).</summary>
        static IProfileManager Profiles()
        {
            var profileManager = DependencyResolver.Singleton.Get<IProfileManager>();
            try
            {
                // Only ProfileException is caught here; any other failure propagates to the
                // handler in Main and ends the job with exit code 1.
                profileManager.Initialize(true);
            }
            catch (ProfileException ex)
            {
                ProfilesError = Describe(ex);
                Console.WriteLine("Profiles not read: " + ProfilesError);
            }
            // This is set after the try, so the manager carries it even when reading the profiles
            // failed.
            profileManager.IsDisabledUpdate = true;
            return profileManager;
        }

        static void Print(Rule rule)
        {
            // A rule whose Profile is null shows its ProfileId instead, which is the case Profiles
            // warns about when reading fails.
            Console.WriteLine("Rule " + rule.Id + " '" + rule.Name + "'  priority " + rule.Priority + "  " + rule.ProfileType + "  profile " +
                              (rule.Profile == null ? "(none, id " + rule.ProfileId + ")" : rule.Profile.ProfileName) +
                              "  versions " + string.Join(",", rule.SupportedVersions) + "  operands " + rule.Operands.Count + (rule.IsActive ? "" : "  disabled"));
        }

        public static int Main(string[] args)
        {
            try
            {
                // With no arguments the switch sees "", which matches no case and falls through to
                // the usage text.
                switch (args.Length == 0 ? "" : args[0])
                {
                    case "list":
                        // Each break leaves the switch and reaches the usage message with exit
                        // code 2, not an error.
                        if (args.Length < 2) break;
                        using (var files = new FileManagerWAM())
                        {
                            files.Initialize(Path.GetFullPath(args[1]), isManual: true);
                            files.Refresh(false);
                            foreach (var file in files.Files.OrderBy(p => p.Path))
                                Console.WriteLine(file.GetType().Name + "  " + file.Path);
                            Console.WriteLine(files.Files.Count + " set(s)");
                        }
                        return 0;
                    case "copy":
                    case "move":
                        if (args.Length < 3) break;
                        var set = Set(args[1]);
                        // Without NEWNAME the set keeps its own FileName in the target folder.
                        var name = args.Length > 3 ? args[3] : set.FileName;
                        if (args[0] == "copy")
                            set.CopyTo(args[2], name, false);
                        else
                            set.MoveTo(args[2], name, false);
                        // The reported target is Path.Combine(FOLDER, name); for example, FOLDER
                        // "out" and name "a.zip" gives out/a.zip.
                        Console.WriteLine((args[0] == "copy" ? "Copied " : "Moved ") + set.Path + " to " + Path.Combine(args[2], name));
                        return 0;
                    case "profiles":
                        using (var profileManager = Profiles())
                        {
                            Console.WriteLine("WBIinstall.INI: MDB707DataPath=" + profileManager.ServerUNCPath + "  AWAMData=" + profileManager.AWAMDataPath);
                            foreach (var profile in profileManager.Profiles)
                                Console.WriteLine("Profile " + profile.ProfileId + " '" + profile.ProfileName + "'  " + profile.FileName + " -> " + profile.TargetFolder + (profile.IsActive ? "  active" : ""));
                            Console.WriteLine(profileManager.Profiles.Count + " profile(s)");
                        }
                        // The profile list is still printed when reading failed, but the exit code
                        // is then 1.
                        return ProfilesError == null ? 0 : 1;
                    case "export":
                        if (args.Length < 2) break;
                        // The same Rules list is printed and then serialized, so the console
                        // output matches the XML written.
                        var rules = new RuleManager(Profiles());
                        foreach (var rule in rules.Rules)
                            Print(rule);
                        using (var stream = File.Create(args[1]))
                            new RuleSerializer(rules.Rules).Serialize(stream);
                        Console.WriteLine(rules.Rules.Count + " rule(s) written to " + args[1]);
                        return 0;
                    case "import":
                        if (args.Length < 2) break;
                        var profiles = Profiles();
                        var serializer = new RuleSerializer();
                        using (var stream = File.OpenRead(args[1]))
                            serializer.Deserialize(stream, profiles.Profiles);
                        serializer.ClearAllIndexes();
                        foreach (var info in serializer.Rules)
                            Print(info.Rule);
                        // The new rules go into a fresh RuleManager and are written by
                        // SaveChanges2, which is called once for all of them.
                        var manager = new RuleManager(profiles);
                        foreach (var info in serializer.Rules)
                            manager.Rules.Add(info.Rule);
                        manager.SaveChanges2();
                        // Ids are printed only after SaveChanges2, so each line shows the Id the
                        // rule holds after saving.
                        foreach (var info in serializer.Rules)
                            Console.WriteLine("Saved rule '" + info.Rule.Name + "' as " + info.Rule.Id);
                        // The first count is the number of rules from the file; the second is the
                        // manager's total after adding them.
                        Console.WriteLine(serializer.Rules.Count + " rule(s) added; wbdb holds " + manager.Rules.Count);
                        return 0;
                    case "select":
                        if (args.Length < 2) break;
                        var shell = new ShellManager();
                        Console.WriteLine(shell.Rules.Count() + " rule(s)");
                        foreach (var path in args.Skip(1))
                        {
                            // Each set has its own try, so a bad path prints its error and the
                            // loop moves on; the job still returns 0.
                            try
                            {
                                var profile = shell.SelectProfile(Set(path));
                                Console.WriteLine(path + " -> " + (profile == null ? "no profile" : "profile '" + profile.ProfileName + "' (" + profile.TargetFolder + ")"));
                            }
                            catch (Exception ex)
                            {
                                Console.WriteLine(path + " -> " + Describe(ex));
                            }
                        }
                        return 0;
                }
            }
            catch (Exception ex)
            {
                // Exceptions escaping any job end here, except those caught inside the select
                // loop.
                Console.Error.WriteLine("Error: " + Describe(ex));
                return 1;
            }
            Console.Error.WriteLine(Usage);
            return 2;
        }
    }
}
