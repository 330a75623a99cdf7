/*
 * Holds one Windows Firewall COM rule as plain settable properties. Direction and action are
 * turned into text, and the other values are kept as the COM rule gives them. RulesFor names the
 * two keys a lookup can use.
 */
using NetFwTypeLib;

namespace daltebex.DABOEF
{
    /// <summary>
    /// One Windows firewall rule, copied from the COM rule so it can be filtered and serialized
    /// (see FirewallManager, FoundRules).
    /// </summary>
    public class Rule
    {
        public string Name { get; set; }
        public string Description { get; set; }
        public string ApplicationName { get; set; }
        public string ServiceName { get; set; }
        public int Protocol { get; set; }
        public string LocalPorts { get; set; }
        public string RemotePorts { get; set; }
        public string LocalAddresses { get; set; }
        public string RemoteAddresses { get; set; }
        public string Direction { get; set; }
        public string Action { get; set; }
        public bool Enabled { get; set; }
        public string Grouping { get; set; }
        /// <summary>
        /// Profiles keeps the raw integer from the COM rule and is not split into names.
        /// </summary>
        public int Profiles { get; set; }

        /// <summary>
        /// Each call overwrites every property from the given rule, so an instance can be refilled.
        /// No reference to the COM object is kept.
        /// </summary>
        internal void CreateRule(INetFwRule rule)
        {
            Name = rule.Name;
            Description = rule.Description;
            ApplicationName = rule.ApplicationName;
            ServiceName = rule.serviceName;
            Protocol = rule.Protocol;
            LocalPorts = rule.LocalPorts;
            RemotePorts = rule.RemotePorts;
            LocalAddresses = rule.LocalAddresses;
            RemoteAddresses = rule.RemoteAddresses;
            // Any direction other than inbound becomes "Out".
            Direction = rule.Direction == NET_FW_RULE_DIRECTION_.NET_FW_RULE_DIR_IN ? "In" : "Out";
            // Any action other than allow becomes "Block", not only an actual block.
            Action = rule.Action == NET_FW_ACTION_.NET_FW_ACTION_ALLOW ? "Allow" : "Block";
            Enabled = rule.Enabled;
            Grouping = rule.Grouping;
            Profiles = rule.Profiles;
        }
    }

    /// <summary>
    /// What FirewallManager.GetFirewallRulesFor looks rules up by.
    /// </summary>
    public enum RulesFor
    {
        Application,
        PortNumber
    }
}
