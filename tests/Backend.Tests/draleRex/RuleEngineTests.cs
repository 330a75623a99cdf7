/*
 * Tests draleRex rule selection. An XML rule set is deserialized against two profiles and then
 * evaluated by ShellManager on field collections to pick a profile, with priority deciding when
 * both rules hold. Serializing, deserializing and serializing again must give the same XML. Each
 * rule's operands form a tree: Args name other operand ids, AND combines its two arguments, and
 * Return gives the rule's result. A separate test checks that validating a Reject rule creates its
 * missing folder.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using draleRex.Core;
using draleRex.Core.Fields;
using draleRex.Core.Model;
using draleRex.Core.Rules;
using draleRex.Core.Shell;
using draleRex.Core.Shell.Errors;
using draleRex.Serialization;
using Xunit;

namespace Backend.Tests.draleRex
{
    public class RuleEngineTests
    {
        // Rule "Acme" (priority 10): HDR-1103 = ACME AND CSM count >= 2 -> profile Acme.
        // Rule "Big" (priority 5): Total Pieces > 1000 -> profile Bulk. Both for Mail.dat 21-1.
        const string RulesXml = @"<RuleSet>
  <Rule><Id>1</Id><IsActive>true</IsActive><Name>Acme</Name><Priority>10</Priority><Profile>Acme</Profile><ProfileType>Normal</ProfileType>
    <ProfileFileName>acme.xml</ProfileFileName><ProfileTargetFolder>in/acme</ProfileTargetFolder><RejectUNC></RejectUNC><SupportedVersions>21-1</SupportedVersions><Description>d</Description>
    <Operands>
      <Operand><Id>11</Id><ArgsCount>0</ArgsCount><Args /><Field>HDR-1103</Field><OperandType>=</OperandType><PosX>0</PosX><PosY>0</PosY><Value>ACME</Value></Operand>
      <Operand><Id>12</Id><ArgsCount>0</ArgsCount><Args /><Field>CSM-Count</Field><OperandType>&gt;=</OperandType><PosX>0</PosX><PosY>0</PosY><Value>2</Value></Operand>
      <Operand><Id>13</Id><ArgsCount>2</ArgsCount><Args><Arg>11</Arg><Arg>12</Arg></Args><Field></Field><OperandType>AND</OperandType><PosX>1.5</PosX><PosY>0</PosY><Value></Value></Operand>
      <Operand><Id>14</Id><ArgsCount>1</ArgsCount><Args><Arg>13</Arg></Args><Field></Field><OperandType>Return</OperandType><PosX>2</PosX><PosY>0</PosY><Value></Value></Operand>
    </Operands></Rule>
  <Rule><Id>2</Id><IsActive>true</IsActive><Name>Big</Name><Priority>5</Priority><Profile>Bulk</Profile><ProfileType>Normal</ProfileType>
    <ProfileFileName>bulk.xml</ProfileFileName><ProfileTargetFolder>in/bulk</ProfileTargetFolder><RejectUNC></RejectUNC><SupportedVersions>21-1</SupportedVersions><Description>d</Description>
    <Operands>
      <Operand><Id>21</Id><ArgsCount>0</ArgsCount><Args /><Field>Total Pieces</Field><OperandType>&gt;</OperandType><PosX>0</PosX><PosY>0</PosY><Value>1000</Value></Operand>
      <Operand><Id>22</Id><ArgsCount>1</ArgsCount><Args><Arg>21</Arg></Args><Field></Field><OperandType>Return</OperandType><PosX>1</PosX><PosY>0</PosY><Value></Value></Operand>
    </Operands></Rule>
</RuleSet>";

        /// <summary>
        /// The ProfileName values match the Profile elements in RulesXml, which is what
        /// deserialization links each rule to.
        /// </summary>
        static List<IProfile> Profiles()
        {
            return new List<IProfile>
            {
                new ProfileWAM { Id = 1, ProfileId = "1", ProfileName = "Acme", FileName = "acme.xml", TargetFolder = "in/acme", IsActive = true },
                new ProfileWAM { Id = 2, ProfileId = "2", ProfileName = "Bulk", FileName = "bulk.xml", TargetFolder = "in/bulk", IsActive = true },
            };
        }

        /// <summary>
        /// Counts go in as strings; HDR-1101 carries the version "21-1", which both rules list in
        /// SupportedVersions.
        /// </summary>
        static FieldsCollection Fields(string jobName, int csmCount, int pieces)
        {
            return new FieldsCollection(new Dictionary<string, object>
            {
                { "HDR-1101", "21-1" }, { "HDR-1103", jobName }, { "CSM-Count", csmCount.ToString() }, { "Total Pieces", pieces.ToString() }
            });
        }

        [Fact]
        public void RulesPickTheProfileAndSurviveAnXmlRoundTrip()
        {
            var profiles = Profiles();
            var serializer = new RuleSerializer();
            serializer.Deserialize(XElement.Parse(RulesXml), profiles);
            // ShellManager is given the Rule objects taken out of the serializer's wrapper
            // entries.
            var shell = new ShellManager(serializer.Rules.Select(r => r.Rule));

            // Here both rules hold (ACME with 3 CSM records, and 5000 > 1000 pieces); Acme wins
            // with priority 10 over 5, so the higher Priority value decides.
            Assert.Equal("Acme", shell.SelectProfile(Fields("ACME", 3, 5000)).ProfileName);
            // One CSM record fails Acme's ">= 2" check, so only Big holds, with 5000 > 1000.
            Assert.Equal("Bulk", shell.SelectProfile(Fields("ACME", 1, 5000)).ProfileName);
            // Results from the earlier evaluations are cleared before a case where no rule holds.
            shell.ClearCalculationResults();
            // Neither OTHER nor 10 pieces satisfies a rule, and with no default rule the selection
            // throws.
            Assert.Throws<NoDefaultRuleException>(() => shell.SelectProfile(Fields("OTHER", 3, 10)));

            var xml = new RuleSerializer(serializer.Rules.Select(r => r.Rule)).Serialize();
            var again = new RuleSerializer();
            again.Deserialize(xml, profiles);
            // The reserialized XML must be identical to the first serialization, so the round trip
            // neither loses nor reorders anything.
            Assert.Equal(xml.ToString(), new RuleSerializer(again.Rules.Select(r => r.Rule)).Serialize().ToString());
            var shell2 = new ShellManager(again.Rules.Select(r => r.Rule));
            // The reloaded rules still evaluate: with 0 CSM records only Bulk holds, through 2000
            // > 1000.
            Assert.Equal("Bulk", shell2.SelectProfile(Fields("X", 0, 2000)).ProfileName);
        }

        // A Reject rule whose reject folder does not exist yet: the folder is created and the rule
        // is valid, so ShellManager keeps it.
        [Fact]
        public void RejectRuleWithANewFolderIsValid()
        {
            // A unique folder name that does not exist before Validate runs.
            var folder = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "reject_" + System.Guid.NewGuid().ToString("N"));
            try
            {
                // The rule has no operands; it needs only a reject folder and one supported
                // version.
                var rule = new Rule { Name = "Rej", ProfileType = ProfileType.Reject, RejectUNC = folder };
                rule.SupportedVersions.Add("21-1");
                // Validate returns true and, as a side effect, creates the missing folder.
                Assert.True(rule.Validate());
                Assert.True(System.IO.Directory.Exists(folder));
            }
            finally
            {
                try { System.IO.Directory.Delete(folder, true); } catch { }
            }
        }
    }
}
