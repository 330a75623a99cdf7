using System;
using System.Collections.Generic;
using System.Linq;
using daltebex.Helpers.Misc;

namespace daltebex.Shasta.Framework
{
    /// <summary>
    /// Deployment-wide values.
    /// </summary>
    public static class Globals
    {
        /// <summary>
        /// IDs of the companies whose eDocs information may be sent from non-PROD MDSM profiles
        /// (setting "PwnWbiCompanies", a comma-separated list; none when unset).
        /// </summary>
        public static List<int> PwnWbiCompanies
        {
            get
            {
                return MiscSettings.Get("PwnWbiCompanies", "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries)
                    .Select(id => int.Parse(id.Trim())).ToList();
            }
        }
    }
}
