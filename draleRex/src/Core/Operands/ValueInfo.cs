/*
 * One allowed value of a field, with its description and the versions it applies to; ViewDesc
 * formats as "Description [v1, v2]" and needs Versions set.
 */
using System.Linq;

namespace draleRex.Core.Operands
{
    public class ValueInfo
    {
        public string Value { get; set; }
        public string Description { get; set; }
        public string ViewDesc
        {
            get { return Description + " [" + string.Join(", ", Versions) + "]"; }
        }
        public string[] Versions { get; set; }
    }
}
