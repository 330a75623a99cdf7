/*
 * Converts one operand to and from an Operand XML element. Deserialize fills a fresh Operand and
 * keeps its argument ids in Args, because the referenced operands may not exist yet. UpdateArgs
 * must run after every operand of the rule is in ruleInfo.Rule.Operands, so it can turn those ids
 * into references. Serialize gets every id from the RuleSerializer, so unsaved operands receive
 * ids that are stable across the export.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;
using draleRex.Core.Operands;
using draleRex.Core.Rules;

namespace draleRex.Serialization
{
    public class OperandInfo
    {
        public Operand Operand { get; private set; }

        public OperandInfo(Operand operand)
        {
            Operand = operand;
        }

        public void Deserialize(XElement node, RuleInfo ruleInfo, RuleSerializer serializer)
        {
            var operand = new Operand();
            operand.Id = Int64.Parse(node.Element(XName.Get("Id")).Value);
            // Args are raw ids until UpdateArgs resolves them; a non-numeric Arg value makes
            // Int64.Parse throw.
            Args = node.Element(XName.Get("Args")).Elements(XName.Get("Arg")).Select(p => Int64.Parse(p.Value)).ToArray();
            operand.Field = node.Element(XName.Get("Field")).Value;
            operand.OperandType = node.Element(XName.Get("OperandType")).Value;

            // These two type names are rewritten here because RuleInfo uses OperandType as the
            // resolver name to pick the operand class.
            switch (operand.OperandType)
            {
                case "Result":
                    operand.OperandType = "Return";
                    break;
                case "ELSE":
                    operand.OperandType = "OR";
                    break;
            }

            // Fixed en-US formatting matches Serialize, so "12.5" reads back the same whatever the
            // current culture is.
            operand.PosX = Double.Parse(node.Element(XName.Get("PosX")).Value, CultureInfo.GetCultureInfo("EN-us").NumberFormat);
            operand.PosY = Double.Parse(node.Element(XName.Get("PosY")).Value, CultureInfo.GetCultureInfo("EN-us").NumberFormat);
            operand.Value = node.Element(XName.Get("Value")).Value;
            operand.RuleSet = ruleInfo.Rule;
            Operand = operand;
        }

        public long[] Args { get; private set; }

        /// <summary>
        /// Each slot is matched by DbOperand.Id. An id of -1, or an id with no matching operand,
        /// leaves that slot null.
        /// </summary>
        public void UpdateArgs(RuleInfo ruleInfo)
        {
            for (int i = 0; i < Args.Length; i++)
            {
                var argId = Args[i];
                if (argId != -1)
                {
                    var operand = ruleInfo.Rule.Operands.FirstOrDefault(p => p.DbOperand.Id == argId);
                    if (operand != null)
                    {
                        Operand.Args[i] = operand.DbOperand;
                    }
                    else
                    {
                        Operand.Args[i] = null;
                    }
                }
                else
                {
                    Operand.Args[i] = null;
                }
            }
        }

        public XElement Serialize(RuleSerializer serializer, bool clearIndexes = false)
        {
            var node = new XElement(XName.Get("Operand"));
            // With clearIndexes the id is negated, so id 7 is written as -7. RuleInfo sets it for
            // operands whose Id is 0.
            node.Add(new XElement(XName.Get("Id"), serializer.GetOperandId(Operand) * (clearIndexes ? -1 : 1)));
            node.Add(new XElement(XName.Get("ArgsCount"), Operand.Args.Count));

            var nodeArgs = new XElement(XName.Get("Args"));

            node.Add(nodeArgs);
            foreach (var arg in Operand.Args)
                nodeArgs.Add(new XElement(XName.Get("Arg"), arg == null ? 0 : serializer.GetOperandId(arg) * ((arg != null && arg.Id == 0) ? -1 : 1)));

            node.Add(new XElement(XName.Get("Field"), Operand.Field));
            node.Add(new XElement(XName.Get("OperandType"), Operand.OperandType));
            node.Add(new XElement(XName.Get("PosX"), Operand.PosX.ToString(CultureInfo.GetCultureInfo("EN-us").NumberFormat)));
            node.Add(new XElement(XName.Get("PosY"), Operand.PosY.ToString(CultureInfo.GetCultureInfo("EN-us").NumberFormat)));
            node.Add(new XElement(XName.Get("Value"), Operand.Value));

            return node;
        }
    }
}
