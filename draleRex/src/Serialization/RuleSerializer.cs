/*
 * Holds the RuleInfo list, filled either from the rules given to the constructor or from parsed
 * XML. Deserialize records the available profiles before parsing, because each RuleInfo matches
 * its profile against them. During Serialize, GetRuleId and GetOperandId give unsaved rules and
 * operands ids above the highest existing id. Each assigned id is remembered per object, so every
 * reference to the same object gets the same number.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using draleRex.Core;
using draleRex.Core.Operands;
using draleRex.Core.Rules;

namespace draleRex.Serialization
{
    public class RuleSerializer
    {
        public List<RuleInfo> Rules { get; private set; }
        public IEnumerable<OperandBase> Operand { get { return Rules.SelectMany(r => r.Rule.Operands); } }

        /// <summary>
        /// Ids assigned to unsaved objects; a counter of -1 means it has not yet been seeded from
        /// existing ids.
        /// </summary>
        Dictionary<Rule, long> rulesIdCollection = new Dictionary<Rule, long>();
        long lastRuleId = -1;
        Dictionary<IOperand, long> operandsIdCollection = new Dictionary<IOperand, long>();
        long lastOperandId = -1;

        internal IEnumerable<IProfile> Profiles { get; private set; }

        public RuleSerializer(params Rule[] rules)
            : this((IEnumerable<Rule>)rules)
        {
        }
        public RuleSerializer(IEnumerable<Rule> rules = null)
        {
            Rules = new List<RuleInfo>();
            if (rules != null)
            {
                Rules.AddRange(rules.Select(p => new RuleInfo(p)));
            }
        }

        public void Deserialize(Stream stream, IEnumerable<IProfile> profiles)
        {
            XElement xel;
            using (StreamReader sr = new StreamReader(stream))
            {
                // The whole stream is read as text; disposing the StreamReader also closes the
                // stream.
                xel = XElement.Parse(sr.ReadToEnd());
            }
            Profiles = profiles;
            Deserialize(xel);
        }

        public void Deserialize(XElement node, IEnumerable<IProfile> profiles)
        {
            Profiles = profiles;
            Deserialize(node);
        }


        private void Deserialize(XElement node)
        {
            foreach (var elRule in node.Elements(XName.Get("Rule")))
            {
                var rule = new RuleInfo(null);
                rule.Deserialize(elRule, this);
                Rules.Add(rule);
            }
        }


        public void Serialize(Stream stream)
        {
            var root = Serialize();
            // UTF-8 without a byte order mark. The stream is neither flushed nor closed here.
            var buffer = Encoding.UTF8.GetBytes(root.ToString());
            stream.Write(buffer, 0, buffer.Length);
        }

        public XElement Serialize()
        {
            var root = new XElement(XName.Get("RuleSet"));
            foreach (var rule in Rules)
            {
                // Rules with Id 0 are written with negated ids, which marks them as new for
                // import.
                root.Add(rule.Serialize(this, rule.Rule.Id == 0));
            }
            return root;
        }

        public long GetRuleId(Rule rule)
        {
            if (rule.Id == 0)
            {
                if (lastRuleId == -1)
                {
                    // Seeded once from the highest rule id. With rules 4 and 9 plus one unsaved
                    // rule, the unsaved rule gets 10.
                    lastRuleId = Rules.Max(p => p.Rule.Id);
                }
                if (!rulesIdCollection.ContainsKey(rule))
                {
                    rulesIdCollection.Add(rule, ++lastRuleId);
                }

                return rulesIdCollection[rule];
            }
            return rule.Id;

        }

        public long GetOperandId(IOperand operand)
        {
            // Ids of zero or below count as unsaved, which includes the negative ids used during
            // import.
            if (operand.Id <= 0)
            {
                if (lastOperandId == -1)
                {
                    var operands = Rules.SelectMany(p => p.Rule.Operands);
                    // With no operands the counter starts at 1, so the first assigned id is 2.
                    if (operands.FirstOrDefault() != null)
                    {
                        lastOperandId = operands.Max(p => p.DbOperand.Id);
                    }
                    else
                    {
                        lastOperandId = 1;
                    }
                }
                if (!operandsIdCollection.ContainsKey(operand))
                {
                    operandsIdCollection.Add(operand, ++lastOperandId);
                }

                return operandsIdCollection[operand];
            }
            return operand.Id;
        }

        /// <summary>
        /// After this, every rule and operand counts as unsaved, so the next Serialize assigns
        /// fresh ids and writes them negated.
        /// </summary>
        public void ClearAllIndexes()
        {
            foreach (var r in Rules)
            {
                r.Rule.Id = 0;
                foreach (var o in r.Rule.Operands)
                {
                    o.DbOperand.Id = 0;
                }
            }
        }
    }
}
