/*
 * Maps short XML prefixes to the namespace URIs of several base, defs, mailxml and identification
 * schema versions, and returns the pairs a caller asks for by prefix. The constructor fills one
 * private list per instance. GetPrefexesNamespaces looks each requested prefix up in that list and
 * fails as a whole if any prefix is missing, so callers get either every pair they asked for or an
 * exception.
 */
using System.Collections.Generic;
using System.Linq;

public class HelperXMLNamespace
{
    #region Constructors

    /// <summary>
    /// The table is fixed and each prefix appears once, so the first-match lookup below finds that
    /// single entry. A prefix that is not added here can never be requested successfully.
    /// </summary>
    public HelperXMLNamespace()
    {
        XMLPrefixesNamespaces = new List<PrefixNamespace>();
        XMLPrefixesNamespaces.Add(new PrefixNamespace() { Prefix = "mailxml_base", Namespace = "http://idealliance.org/Specs/mailxml10.0/base" });
        XMLPrefixesNamespaces.Add(new PrefixNamespace() { Prefix = "mailxml_base_11.0D", Namespace = "http://idealliance.org/Specs/mailxml11.0D/base" });
        XMLPrefixesNamespaces.Add(new PrefixNamespace() { Prefix = "mailxml_base_12.0a", Namespace = "http://idealliance.org/Specs/mailxml12.0a/base" });
        XMLPrefixesNamespaces.Add(new PrefixNamespace() { Prefix = "mailxml_base_12.0b", Namespace = "http://idealliance.org/Specs/mailxml12.0b/base" });
        XMLPrefixesNamespaces.Add(new PrefixNamespace() { Prefix = "mailxml_base_13.0", Namespace = "http://idealliance.org/Specs/mailxml13.0/base" });

        XMLPrefixesNamespaces.Add(new PrefixNamespace() { Prefix = "mailxml_base_14.0A", Namespace = "http://idealliance.org/Specs/mailxml14.0A/base" });

        XMLPrefixesNamespaces.Add(new PrefixNamespace() { Prefix = "mailxml_defs", Namespace = "http://idealliance.org/Specs/mailxml10.0/mailxml_defs" });
        XMLPrefixesNamespaces.Add(new PrefixNamespace() { Prefix = "mailxml_defs_11D", Namespace = "http://idealliance.org/Specs/mailxml11.0D/mailxml_defs" });
        XMLPrefixesNamespaces.Add(new PrefixNamespace() { Prefix = "mailxml_defs_12a", Namespace = "http://idealliance.org/Specs/mailxml12.0a/mailxml_defs" });
        XMLPrefixesNamespaces.Add(new PrefixNamespace() { Prefix = "mailxml_defs_12b", Namespace = "http://idealliance.org/Specs/mailxml12.0b/mailxml_defs" });
        XMLPrefixesNamespaces.Add(new PrefixNamespace() { Prefix = "mailxml_defs_13", Namespace = "http://idealliance.org/Specs/mailxml13.0/mailxml_defs" });

        XMLPrefixesNamespaces.Add(new PrefixNamespace() { Prefix = "mailxml_defs_14.0A", Namespace = "http://idealliance.org/Specs/mailxml14.0A/mailxml_defs" });

        XMLPrefixesNamespaces.Add(new PrefixNamespace() { Prefix = "mailxml_id", Namespace = "http://idealliance.org/Specs/mailxml14.0A/mailxml_id" });

        XMLPrefixesNamespaces.Add(new PrefixNamespace() { Prefix = "auth", Namespace = "http://www.usps.com/postalone/services/UserAuthenticationSchema" });

        XMLPrefixesNamespaces.Add(new PrefixNamespace() { Prefix = "mailxml", Namespace = "http://idealliance.org/Specs/mailxml10.0/mailxml" });
        XMLPrefixesNamespaces.Add(new PrefixNamespace() { Prefix = "mailxml_11D", Namespace = "http://idealliance.org/Specs/mailxml11.0D/mailxml" });
        XMLPrefixesNamespaces.Add(new PrefixNamespace() { Prefix = "mailxml_12a", Namespace = "http://idealliance.org/Specs/mailxml12.0a/mailxml" });
        XMLPrefixesNamespaces.Add(new PrefixNamespace() { Prefix = "mailxml_12b", Namespace = "http://idealliance.org/Specs/mailxml12.0b/mailxml" });
        XMLPrefixesNamespaces.Add(new PrefixNamespace() { Prefix = "mailxml_13A", Namespace = "http://idealliance.org/Specs/mailxml13.0A/mailxml" });

        XMLPrefixesNamespaces.Add(new PrefixNamespace() { Prefix = "mailxml_14.0A", Namespace = "http://idealliance.org/Specs/mailxml14.0A/mailxml" });

        XMLPrefixesNamespaces.Add(new PrefixNamespace() { Prefix = "identification", Namespace = "http://www.usps.com/postalone/services/mailxml/Identification" });
    }

    #endregion

    #region Properties

    /// <summary>
    /// Built only in the constructor. The PrefixNamespace objects are handed out by reference, so a
    /// caller that changes Prefix or Namespace on a returned item also changes this table for later
    /// lookups on the same instance.
    /// </summary>
    private List<PrefixNamespace> XMLPrefixesNamespaces { get; set; }

    #endregion

    /// <summary>
    /// Returns pairs in the order of the requested prefixes, compared with ordinal, case-sensitive
    /// equality. For example, ["auth", "mailxml_id"] gives two pairs in that order, while ["auth",
    /// "x"] finds one match against a count of two and throws InvalidOperationException. A repeated
    /// prefix is matched each time, so duplicates come back duplicated and still pass the count
    /// check. An empty list returns an empty list, and a null list throws when enumerated.
    /// </summary>
    public List<PrefixNamespace> GetPrefexesNamespaces(List<string> prefixes)
    {
        var ResultPrefixesNamespaces = new List<PrefixNamespace>();
        foreach (var Prefix in prefixes)
        {
            var PrefixNamespace = XMLPrefixesNamespaces.Where(x => x.Prefix == Prefix).FirstOrDefault();
            if (PrefixNamespace != null)
            {
                ResultPrefixesNamespaces.Add(PrefixNamespace);
            }
        }

        // Comparing counts works because each requested prefix adds at most one entry, so any
        // shortfall means at least one prefix was unknown.
        if (ResultPrefixesNamespaces.Count != prefixes.Count)
            throw new System.InvalidOperationException("ResultPrefixesNamespaces Count != Prefix Count");

        return ResultPrefixesNamespaces;
    }

    public class PrefixNamespace
    {
        #region Properties

        public string Prefix { get; set; }

        public string Namespace { get; set; }

        #endregion
    }
}
