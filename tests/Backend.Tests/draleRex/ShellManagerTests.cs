/*
 * Tests profile selection end to end against SQL Server. It creates a wbDbCla database whose
 * DynData rows list two profiles, loads them through the profile manager, saves the rules through
 * RuleManager, then writes and loads a 19-1 Mail.dat header that ShellManager selects a profile
 * for. A second part unlinks a rule's profile, saves the rule and reloads it to check that the
 * profile id and link come back. The temp root is removed in Dispose even when an assertion fails.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using daltebex.CommonX.Enumerations;
using draleRex.Core;
using draleRex.Core.Model;
using draleRex.Core.Rules;
using draleRex.Core.Shell;
using draleRex.Serialization;
using MailDatFlatFile;
using Xunit;

namespace Backend.Tests.draleRex
{
    public class ShellManagerTests : IDisposable
    {
        /// <summary>
        /// A unique temp root per test instance, removed in Dispose.
        /// </summary>
        readonly string root = Path.Combine(Path.GetTempPath(), "shell_" + Guid.NewGuid().ToString("N"));

        public void Dispose()
        {
            try { Directory.Delete(root, true); } catch { }
        }

        // Both rules hold for job number JN1; the first (priority 10) is for Mail.dat 21-1, the second for 19-1.
        const string RulesXml = @"<RuleSet>
  <Rule><Id>1</Id><IsActive>true</IsActive><Name>New</Name><Priority>10</Priority><Profile>Weekly</Profile><ProfileType>Normal</ProfileType>
    <ProfileFileName></ProfileFileName><ProfileTargetFolder></ProfileTargetFolder><RejectUNC></RejectUNC><SupportedVersions>21-1</SupportedVersions><Description>d</Description>
    <Operands>
      <Operand><Id>11</Id><ArgsCount>0</ArgsCount><Args /><Field>HDR-1102</Field><OperandType>=</OperandType><PosX>0</PosX><PosY>0</PosY><Value>JN1</Value></Operand>
      <Operand><Id>12</Id><ArgsCount>1</ArgsCount><Args><Arg>11</Arg></Args><Field></Field><OperandType>Return</OperandType><PosX>1</PosX><PosY>0</PosY><Value></Value></Operand>
    </Operands></Rule>
  <Rule><Id>2</Id><IsActive>true</IsActive><Name>Old</Name><Priority>5</Priority><Profile>Daily</Profile><ProfileType>Normal</ProfileType>
    <ProfileFileName></ProfileFileName><ProfileTargetFolder></ProfileTargetFolder><RejectUNC></RejectUNC><SupportedVersions>19-1</SupportedVersions><Description>d</Description>
    <Operands>
      <Operand><Id>21</Id><ArgsCount>0</ArgsCount><Args /><Field>HDR-1102</Field><OperandType>=</OperandType><PosX>0</PosX><PosY>0</PosY><Value>JN1</Value></Operand>
      <Operand><Id>22</Id><ArgsCount>1</ArgsCount><Args><Arg>21</Arg></Args><Field></Field><OperandType>Return</OperandType><PosX>1</PosX><PosY>0</PosY><Value></Value></Operand>
    </Operands></Rule>
</RuleSet>";

        // As DraleRexExample's import and select: the rules go to wbdb, then ShellManager reads them with the
        // profiles of wbDbCla and loads the set's header into a database of its own; the rule of the set's
        // version (19-1) picks the profile.
        [Fact]
        public void SelectProfilePicksTheRuleOfTheSetsVersion()
        {
            Directory.CreateDirectory(root);
            var profileXml = Path.Combine(root, "profile.xml");
            // Both profile rows below point at this one file, whose ImportFolder is the temp root.
            File.WriteAllText(profileXml, "<Profile><ImportFolder>" + root + "</ImportFolder></Profile>");
            using (Backend.Tests.SqlServer.Use())
            {
                // DynData rows with the same KeyOrderID describe one profile (1 is Daily, 2 is
                // Weekly); the two ActiveProfileID rows mark ids 1 and 2 active, and @xml is the
                // path of profile.xml.
                Backend.Tests.SqlServer.ExecuteIn("master", @"CREATE DATABASE wbDbCla
CREATE TABLE wbDbCla.dbo.DynData (DynDataID int IDENTITY(1,1), KeyDomain nvarchar(50), KeyDomainID nvarchar(50), KeySubDomain nvarchar(50), KeySubDomainID nvarchar(50), KeyName nvarchar(50), KeyOrderID int, KeyValue nvarchar(255))
INSERT INTO wbDbCla.dbo.DynData (KeyDomain, KeyDomainID, KeySubDomain, KeySubDomainID, KeyName, KeyOrderID, KeyValue) VALUES
 ('DatMail', 'WAM', 'ImportDaemon', 'ProfileList', 'XMLFullName', 1, @xml), ('DatMail', 'WAM', 'ImportDaemon', 'ProfileList', 'ProfileName', 1, 'Daily'),
 ('DatMail', 'WAM', 'ImportDaemon', 'ProfileList', 'XMLFullName', 2, @xml), ('DatMail', 'WAM', 'ImportDaemon', 'ProfileList', 'ProfileName', 2, 'Weekly'),
 ('DatMail', 'WAM', 'ImportDaemon', 'ActiveProfileID', 'ProfileID', 0, '1'), ('DatMail', 'WAM', 'ImportDaemon', 'ActiveProfileID', 'ProfileID', 0, '2')", "@xml", profileXml);
                // Initialize(true) reads the profiles from the DynData rows just inserted.
                var profiles = DependencyResolver.Singleton.Get<IProfileManager>().Initialize(true);
                var serializer = new RuleSerializer();
                // Rule profiles are resolved by name, Weekly for New and Daily for Old, against
                // the loaded profiles.
                serializer.Deserialize(XElement.Parse(RulesXml), profiles.Profiles);
                serializer.ClearAllIndexes();
                var rules = new RuleManager(profiles);
                foreach (var info in serializer.Rules)
                    rules.Rules.Add(info.Rule);
                rules.SaveChanges2();

                // A new flat-file set for version 19-1, with its header at the temp root.
                var set = new MDFileStream().InitializeNew(Path.Combine(root, "job.hdr"), root, "19-1");
                // The header's version field (1101) is 19-1 and its job number field (1102) is
                // JN1, so both rules' operand holds and only the version can tell them apart.
                Backend.Tests.MailDatFlatFile.SplitMergeTests.Row(set, MDFiles.HDR, "1001", "J0000001", "1101", "19-1", "1102", "JN1");
                set.Save();
                set.Dispose();
                File.Move(Path.Combine(root, "job.hdr"), Path.Combine(root, "job.HDR")); // 008's loader opens <name>.HDR
                // The resolver returns the IFile implementation registered for the ".hdr"
                // extension.
                var file = DependencyResolver.Singleton.Get<IFile>(".hdr").Initialize(Path.Combine(root, "job.HDR"));
                // New has the higher priority but only supports 21-1, so Old's 19-1 rule picks
                // Daily.
                Assert.Equal("Daily", new ShellManager().SelectProfile(file).ProfileName);

                // A rule whose profile was unlinked (as when the profile is removed) keeps its
                // profile id when saved, so the reload links it to that profile again.
                var saved = new RuleManager(profiles);
                // Nulling Profile stands for the profile being unlinked.
                saved.Rules.Single(r => r.Name == "New").Profile = null;
                saved.SaveChanges2();
                var reloaded = new RuleManager(profiles).Rules.Single(r => r.Name == "New");
                // ProfileId 2 is the KeyOrderID of the Weekly rows in DynData.
                Assert.Equal(2L, reloaded.ProfileId);
                Assert.Equal("Weekly", reloaded.Profile.ProfileName);
            }
        }
    }
}
