using NetFwTypeLib;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using System.Xml.Serialization;

namespace daltebex.DABOEF
{/// <summary>
 /// This is an utility class
 /// </summary>
    public class FirewallManager
    {
        // For Check the Operating System is Windows Vista or above
        static bool IsVista =
            (Environment.OSVersion.Version >= new Version(6, 0, 0) &&
             Environment.OSVersion.Platform == PlatformID.Win32NT);

        /// <summary>
        /// Entries are only ever added, so messages from earlier calls on the same instance remain.
        /// </summary>
        private List<string> _errors = new List<string>();
        private XElement _rulesList;
        private string _resultMessage = string.Empty;

        
        /// <summary>
        /// List with errors
        /// </summary>
        public List<string> Errors { get { return _errors; } }
       
        /// <summary>
        /// XML element with result rules
        /// </summary>
        public XElement RulesList { get { return _rulesList; } }
        /// <summary>
        /// Results message like "x rules found for port 1234"
        /// </summary>
        public string ResultMessage { get { return _resultMessage; } }

        /// <summary>
        /// Get All inbound or outbound firewall rules for specific program or port
        /// </summary>
        /// <param name="rulesFor">Use for which rules</param>
        /// <param name="parameter">Program name (with full path inlclude .exe at the end) or port number </param>
        /// <returns></returns>
        public bool GetFirewallRulesFor(RulesFor rulesFor, string parameter)
        {
            bool result = true;

            // Only Windows 6.0 and later is accepted; otherwise an error is recorded and false
            // returned without touching the firewall.
            if (IsVista)
            {
                try
                {
                    Rules rules = GetAllRules();
                    FoundRules foundRules = new FoundRules();
                    string message = string.Empty;
                    // For any other RulesFor value, RulesList stays null and message empty, giving
                    // "There are no rules ".
                    switch (rulesFor)
                    {
                        // Exact, case-sensitive comparison, so the parameter must match the stored
                        // full path character for character.
                        case RulesFor.Application:
                            {
                                // for specific program
                                foundRules.RulesList = rules.Where(r => !string.IsNullOrEmpty(r.ApplicationName) && r.ApplicationName == parameter).ToList();
                                message = string.Format("for application {0}", parameter);
                                break;
                            }
                        // Matches a whole entry of the comma-separated LocalPorts text, so "80"
                        // does not match "8080" or "180".
                        case RulesFor.PortNumber:
                            {
                                // for specific port 
                                foundRules.RulesList = rules.Where(r => !string.IsNullOrEmpty(r.LocalPorts) && r.LocalPorts.Split(',').Contains(parameter)).ToList();
                                message = string.Format("for port {0}", parameter);
                                break;
                            }
                    }
                    if ((foundRules.RulesList != null) && (foundRules.RulesList.Count > 0))
                    {
                        // message what is the result
                        _resultMessage = string.Format("{0} rules found {1}", foundRules.RulesList.Count, message);
                        // get it as XML
                        var serializer = new XmlSerializer(typeof(FoundRules));
                        XDocument xDocument2 = new XDocument();
                        using (var xw = xDocument2.CreateWriter())
                        {
                            serializer.Serialize(xw, foundRules);
                        }
                        // The serialized root is FoundRules; only its RulesList child is kept. If
                        // Root is null, the previous RulesList stays.
                        var resultXElement = xDocument2.Root;
                        if (resultXElement != null) _rulesList = resultXElement.Element("RulesList");
                    }
                    else
                    {
                        _resultMessage = string.Format("There are no rules {0}", message);
                    }
                }
                catch (Exception ex)
                {
                    // COM, enumeration and serialization failures all end here; ResultMessage may
                    // already be set.
                    _errors.Add(string.Format("Error occurs during getting rules: {0}", ex.Message));
                    result = false;
                }
            }
            else
            {
                _errors.Add("Firewall Manager is designed only for Windows Vista and higher.");
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Get all firewall rules
        /// </summary>
        /// <returns></returns>
        private Rules GetAllRules()
        {
            // Creating the firewall policy object by ProgID; failures surface in the caller's
            // catch.
            Type typeFwPolicy2 = Type.GetTypeFromProgID("HNetCfg.FwPolicy2");
            INetFwPolicy2 icfMgr = (INetFwPolicy2)Activator.CreateInstance(typeFwPolicy2);
            var x = icfMgr.CurrentProfileTypes;
            return new Rules(icfMgr.Rules);
        }
    }
}
