/*
 * Answers firewall-rule queries from a wbNPS root by dispatching on FirewallMgr.ServiceRequested
 * to a new FirewallManager, asking for rules either by application name or by port number. On
 * success, the manager's rule list and result message are copied into a freshly attached response.
 * On failure, its errors are joined by CreateErrorString into aRoot.Exception. Calls on one
 * instance are serialized by a lock.
 */
using System;
using System.Collections.Generic;
using System.Text;
using daltebex.DABOEF;
using daltebex.Helpers.Data;
using wbXMLRequest;

namespace daltebex.QUABEVIK
{
  public class ServiceFirewallMgr
  {
    /// <summary>
    /// Each Run builds its own FirewallManager, so this lock only orders calls that share this
    /// service object.
    /// </summary>
    private object _threadLocker = new object();

    /// <summary>
    /// Execute call
    /// </summary>
    public wbNPS Run(wbNPS aRoot, bool testMode)
    {
      lock (_threadLocker)
      {
        var iFirewallMgrLocal = aRoot.FirewallMgr;
        var firewallMngr = new FirewallManager();

        // Matching is case-insensitive; any other value leaves the root unchanged with no
        // exception.
        switch (iFirewallMgrLocal.ServiceRequested.ToUpper())
        {
          case ("GET_FIREWALL_RULES_FOR_APPLICATION"):
            {
              var iRulesABC = iFirewallMgrLocal.GetFirewallRulesForApplicationRequest;

              if (iRulesABC != null)
              {
                // The response is attached before the query runs, so a failed query still returns
                // an empty response object.
                aRoot.FirewallMgr.GetFirewallRulesForApplicationResponse = new wbNPS.FirewallMgrLocalType.GetFirewallRulesForApplicationResponseLocalType();

                wbNPS.FirewallMgrLocalType.GetFirewallRulesForApplicationResponseLocalType oRulesABC = aRoot.FirewallMgr.GetFirewallRulesForApplicationResponse;

                if (firewallMngr.GetFirewallRulesFor(RulesFor.Application, iRulesABC.ApplicationName))
                {
                  if (firewallMngr.RulesList != null)
                  {
                    // The manager's RulesList is cast directly to the response's list type, so it
                    // must already be an instance of that type; a null list leaves the response's
                    // list unset.
                    oRulesABC.RulesList = (wbNPS.FirewallMgrLocalType.GetFirewallRulesForApplicationResponseLocalType.RulesListLocalType)firewallMngr.RulesList;
                  }

                  oRulesABC.ResultMessage = firewallMngr.ResultMessage;
                }
                else
                {
                  // When the manager fails without recording any error, nothing is written to
                  // aRoot.Exception and the response stays empty.
                  if (firewallMngr.Errors.Count > 0)
                  {
                    StringBuilder myErrors = CreateErrorString(firewallMngr.Errors);
                    aRoot.Exception = myErrors.ToString();
                  }
                }
              }

              break;
            }
          case ("GET_FIREWALL_RULES_FOR_PORT"):
            {
              // get firewall rules
              var iPort = iFirewallMgrLocal.GetFirewallRulesForPortRequest;

              if (iPort != null)
              {
                aRoot.FirewallMgr.GetFirewallRulesForPortResponse = new wbNPS.FirewallMgrLocalType.GetFirewallRulesForPortResponseLocalType();

                var oPort = aRoot.FirewallMgr.GetFirewallRulesForPortResponse;

                if (firewallMngr.GetFirewallRulesFor(RulesFor.PortNumber, iPort.PortNumber))
                {
                  if (firewallMngr.RulesList != null)
                  {
                    oPort.RulesList = (wbNPS.FirewallMgrLocalType.GetFirewallRulesForPortResponseLocalType.RulesListLocalType)firewallMngr.RulesList;
                  }

                  oPort.ResultMessage = firewallMngr.ResultMessage;
                }
                else
                {
                  if (firewallMngr.Errors.Count > 0)
                  {
                    StringBuilder myErrors = CreateErrorString(firewallMngr.Errors);
                    aRoot.Exception = myErrors.ToString();
                  }
                }
              }
              break;
            }
        }
      }
      return aRoot;
    }

    /// <summary>
    /// Create error string from methods' errors
    /// </summary>
    /// <param name="errors"></param>
    /// <returns></returns>
    private StringBuilder CreateErrorString(List<string> errors)
    {
      // No space follows the colon, so the first error runs on directly after the prefix; each
      // error then ends with a line break.
      StringBuilder sbErrors = new StringBuilder("Errors occurs during process:");
      foreach (var err in errors)
      {
        sbErrors.AppendLine(err);
      }

      return sbErrors;
    }
  }
}
