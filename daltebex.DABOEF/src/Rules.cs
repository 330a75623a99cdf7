/*
 * Holds firewall rules as a read-only list of Rule objects; the INetFwRules constructor converts
 * each COM rule through Rule.CreateRule, while the other constructor wraps an existing list.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;

using NetFwTypeLib; // from COM interfaces

namespace daltebex.DABOEF
{
    public class Rules : ReadOnlyCollection<Rule>
    {
        internal Rules(IList<Rule> list) : base(list) { }

        internal Rules(INetFwRules rules) : base(RulesToList(rules)) { }

        //cast from INetFwRules to some .Net Types
        private static IList<Rule> RulesToList(INetFwRules rules)
        {
            // Capacity is preset to the COM collection's count, since one Rule is added per COM
            // rule.
            List<Rule> rulesList = new List<Rule>(rules.Count);

            foreach (INetFwRule rule in rules)
            {
                var rulesListItem = new Rule();
                rulesListItem.CreateRule(rule);
                rulesList.Add(rulesListItem);
            }

            return rulesList;
        }
    }
}
