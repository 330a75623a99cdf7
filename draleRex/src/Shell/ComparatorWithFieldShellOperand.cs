/*
 * Evaluates a comparator operand against one field's value and remembers results in a static cache
 * that all instances share. The cache is keyed first by operand type, then by the pair of field
 * text and operand Value. On a hit the stored result is returned and debug info is filled. On a
 * miss Operand.Calculate computes the result, which is then stored.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using draleRex.Core.Fields;
using draleRex.Core.Operands;
using draleRex.Core.Shell;

namespace draleRex.Shell
{
    public class ComparatorWithFieldShellOperand : ShellOperandBase<ComparatorWithFieldOperand>
    {
        static Dictionary<string, Dictionary<KeyValuePair<string, string>, bool>> cache = new Dictionary<string, Dictionary<KeyValuePair<string, string>, bool>>();
        protected override object OnExecute(FieldsCollection fields, params object[] pars)
        {
            try
            {
                var sourceVal = fields[Operand.Field];
                // A missing field value stays null, and null is accepted as part of a KeyValuePair
                // key.
                var val1 = sourceVal != null ? sourceVal.ToString() : null;
                var val2 = Operand.Value;
                bool result = false;
                if (!cache.ContainsKey(Operand.DbOperand.OperandType))
                {
                    cache.Add(Operand.DbOperand.OperandType, new Dictionary<KeyValuePair<string, string>, bool>());
                }

                // A linear scan with null-aware comparison of both parts. On a miss it returns the
                // default pair, whose Value is false.
                var cacheKey = cache[Operand.DbOperand.OperandType].FirstOrDefault(p => (p.Key.Key == val1 || (p.Key.Key != null && p.Key.Key.Equals(val1))) && (p.Key.Value == val2 || (p.Key.Value != null && p.Key.Value.Equals(val2))));
                // A miss yields the default pair, so the requested pair itself is checked here.
                if (cache[Operand.DbOperand.OperandType].ContainsKey(new KeyValuePair<string, string>(val1, val2)))
                {
                    result = cacheKey.Value;
                    Operand.FillDebugInfo(val1, result);
                }
                else
                {
                    result = Operand.Calculate(val1);
                    cache[Operand.DbOperand.OperandType].Add(new KeyValuePair<string, string>(val1, val2), result);
                }

                return result;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Takes no arguments, may be called without any, and does not accept null arguments.
        /// </summary>
        public override int ArgsCount
        {
            get { return 0; }
        }

        public override bool IsAllowCallWithoutArgs
        {
            get { return true; }
        }

        public override bool IsAllowNullArgs
        {
            get { return false; }
        }
    }
}
