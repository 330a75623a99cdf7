using System.Collections.Generic;
using System.Xml.Serialization;

namespace daltebex.DABOEF
{
    /// <summary>
    /// Class that is used for serializing firewall rules found
    /// This class is used together with FirewallManager class
    /// </summary>
    [XmlRoot("FoundRules")]
    public class FoundRules
    {
        /// <summary>
        /// Found rules, serialized as element RulesList
        /// </summary>
        public List<Rule> RulesList { get; set; }
    }
}
