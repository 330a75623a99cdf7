/*
 * Wraps a Rule for XML export and import. Serialize writes the rule's fields and then each operand
 * that is not removed, through OperandInfo. Deserialize builds a new Rule and matches its profile
 * against serializer.Profiles using looser and looser criteria. It creates each operand by
 * resolving an OperandBase by type name. A second pass then resolves argument ids, because an
 * argument can point to an operand that appears later in the XML. After that it resets negative
 * ids and relinks the operands.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using draleRex.Core;
using draleRex.Core.Operands;
using draleRex.Core.Rules;

namespace draleRex.Serialization
{
    public class RuleInfo : IInfoSerializable
    {
        public Rule Rule { get; private set; }
        public RuleImportTypeEnum ImportType { get; set; }
        /// <summary>
        /// Selecting a profile is disallowed only for the Reject profile type.
        /// </summary>
        public bool IsAllowSelectProfile { get { return Rule.ProfileType != ProfileType.Reject; } }
        public bool IsAllowUpdate { get; set; }

        private RuleImportTypeEnum[] _AllowedImportTypes;
        /// <summary>
        /// Defaults to Import and Update on first read. Assigning null brings the default back on
        /// the next read.
        /// </summary>
        public RuleImportTypeEnum[] AllowedImportTypes 
        {
            get
            {
                if (_AllowedImportTypes == null)
                {
                    _AllowedImportTypes = new RuleImportTypeEnum[] { RuleImportTypeEnum.Import, RuleImportTypeEnum.Update };
                }
                return _AllowedImportTypes;
            }
            set
            {
                _AllowedImportTypes = value;
            }
        }

        public RuleInfo(Rule rule = null)
        {
            Rule = rule;
        }



        public XElement Serialize(RuleSerializer serializer, bool clearIndexes = false)
        {
            var node = new XElement(XName.Get("Rule"));
            // Negated when clearIndexes is set; RuleSerializer sets it for rules whose Id is 0.
            node.Add(new XElement(XName.Get("Id"), serializer.GetRuleId(Rule) * (clearIndexes ? -1 : 1)));
            node.Add(new XElement(XName.Get("IsActive"), Rule.IsActive));
            node.Add(new XElement(XName.Get("Name"), Rule.Name));
            node.Add(new XElement(XName.Get("Priority"), Rule.Priority));
            // Without a profile, all three profile elements are written empty, so Deserialize
            // still finds each element.
            node.Add(new XElement(XName.Get("Profile"), Rule.Profile == null ? string.Empty : Rule.Profile.ProfileName));
            node.Add(new XElement(XName.Get("ProfileType"), Rule.ProfileType));
            node.Add(new XElement(XName.Get("ProfileFileName"), Rule.Profile == null ? string.Empty : Rule.Profile.FileName));
            node.Add(new XElement(XName.Get("ProfileTargetFolder"), Rule.Profile == null ? string.Empty : Rule.Profile.TargetFolder));
            node.Add(new XElement(XName.Get("RejectUNC"), Rule.RejectUNC));
            // Deserialize splits this on commas and drops empty entries, so an empty list reads
            // back as empty.
            node.Add(new XElement(XName.Get("SupportedVersions"), string.Join(",", Rule.SupportedVersions)));
            node.Add(new XElement(XName.Get("Description"), Rule.Description));

            var operands = new XElement(XName.Get("Operands"));
            foreach (var op in Rule.Operands.Where(p => !p.IsRemoved))
            {
                // Removed operands are left out. An operand whose Id is 0 is exported with a
                // negative id.
                operands.Add(new OperandInfo(op.DbOperand).Serialize(serializer, op.DbOperand.Id == 0));
            }
            node.Add(operands);

            return node;
        }

        public void Deserialize(XElement node, RuleSerializer serializer)
        {
            Rule = new Rule();
            Rule.Id = Int64.Parse(node.Element(XName.Get("Id")).Value);
            Rule.IsActive = Boolean.Parse(node.Element(XName.Get("IsActive")).Value);
            Rule.Name = node.Element(XName.Get("Name")).Value;
            Rule.Priority = Int32.Parse(node.Element(XName.Get("Priority")).Value);
            Rule.Description = node.Element(XName.Get("Description")).Value;

            var profileName = node.Element(XName.Get("Profile")).Value;
            // The name written by Serialize is parsed back; a name the enum lacks makes Enum.Parse
            // throw.
            Rule.ProfileType = (ProfileType)Enum.Parse(typeof(ProfileType), node.Element(XName.Get("ProfileType")).Value);

            var profileFileName = node.Element(XName.Get("ProfileFileName")).Value;
            var profileTargetFolder = node.Element(XName.Get("ProfileTargetFolder")).Value;

            // Profiles must be set by the serializer before this call. Matching tries name, file
            // and folder; then name and file; then name alone; then folder alone. For example, a
            // profile with the same name but a different file is picked at the third step. If
            // nothing matches, Profile is left as the new Rule has it.
            var curProfile = serializer.Profiles.FirstOrDefault(p => p.ProfileName == profileName && p.FileName == profileFileName && p.TargetFolder == profileTargetFolder);
            if (curProfile != null)
            {
                Rule.Profile = curProfile;
            }
            else
            {
                curProfile = serializer.Profiles.FirstOrDefault(p => p.ProfileName == profileName && p.FileName == profileFileName);
                if (curProfile != null)
                {
                    Rule.Profile = curProfile;
                }
                else
                {
                    curProfile = serializer.Profiles.FirstOrDefault(p => p.ProfileName == profileName);
                    if (curProfile != null)
                    {
                        Rule.Profile = curProfile;
                    }
                    else
                    {
                        curProfile = serializer.Profiles.FirstOrDefault(p => p.TargetFolder == profileTargetFolder);
                        if (curProfile != null)
                        {
                            Rule.Profile = curProfile;
                        }
                    }
                }
            }
            Rule.RejectUNC = node.Element(XName.Get("RejectUNC")).Value;


            foreach (var ver in node.Element(XName.Get("SupportedVersions")).Value.Split(",".ToCharArray(), StringSplitOptions.RemoveEmptyEntries))
            {
                Rule.SupportedVersions.Add(ver);
            }

            var operandInfoCollection = new List<OperandInfo>();
            foreach (var elOperands in node.Element(XName.Get("Operands")).Elements(XName.Get("Operand")))
            {
                var operandInfo = new OperandInfo(null);
                operandInfo.Deserialize(elOperands, this, serializer);
                // The operand type string is used as the registration name for the concrete
                // OperandBase, which Initialize binds to this rule.
                Rule.Operands.Add(DependencyResolver.Singleton.Get<OperandBase>(operandInfo.Operand.OperandType).Initialize(Rule, operandInfo.Operand));
                operandInfoCollection.Add(operandInfo);
            }

            // This runs only after every operand is added, so an argument that points forward in
            // the XML still resolves.
            foreach (var opInfo in operandInfoCollection)
            {
                opInfo.UpdateArgs(this);
            }

            foreach (var opInfo in operandInfoCollection)
            {
                // Negative ids mark operands that were unsaved at export. They are zeroed only
                // after UpdateArgs, which matches arguments on these ids; zeroing earlier would
                // make every such operand match id 0.
                if (opInfo.Operand.Id < 0)
                {
                    opInfo.Operand.Id = 0;
                }
            }


            Rule.UpdateOperandReferences();
        }


    }
}
