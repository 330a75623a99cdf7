// The firewall rule lists of the FirewallMgr replies, taken from the XML that FirewallManager (008) builds,
// as LINQ to XSD types convert from their element (explicit XElement operator). Hand-written beside the
// generated wbXMLRequest.cs, whose classes are partial.
using System.Xml.Linq;
using Xml.Schema.Linq;

namespace wbXMLRequest
{
    public partial class wbNPS
    {
        public partial class FirewallMgrLocalType
        {
            public partial class GetFirewallRulesForApplicationResponseLocalType
            {
                public partial class RulesListLocalType
                {
                    public static explicit operator RulesListLocalType(XElement xe) { return XTypedServices.ToXTypedElement<RulesListLocalType>(xe, null); }
                }
            }

            public partial class GetFirewallRulesForPortResponseLocalType
            {
                public partial class RulesListLocalType
                {
                    public static explicit operator RulesListLocalType(XElement xe) { return XTypedServices.ToXTypedElement<RulesListLocalType>(xe, null); }
                }
            }
        }
    }
}
