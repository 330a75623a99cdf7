/*
 * Maps short prefix keys to XML namespace URIs for the request classes' namespace declarations.
 * The constructor fills a fixed per-instance table, and GetPrefexesNamespaces resolves a list of
 * keys against it, failing if any key is unknown. The callers shown create a new helper for each
 * lookup, so the table is rebuilt every time.
 */
using System;
using System.Collections.Generic;
using System.Linq;

public class HelperXMLNamespace
{
    /// <summary>
    /// Lookup table filled only by the constructor; being private, it is read only through
    /// GetPrefexesNamespaces.
    /// </summary>
    private List<PrefixNamespace> XMLPrefixesNamespaces { get; set; }

    /// <summary>
    /// Returns matches in the order the keys were given. An empty list gives an empty result, and a
    /// repeated key yields the same entry twice without failing the count check.
    /// </summary>
    public List<PrefixNamespace> GetPrefexesNamespaces(List<string> prefixes)
    {
        //(mailxml_tm) : http://idealliance.org/Specs/mailxml10.0/mailxml_tm
        //(mailxml_base) : http://idealliance.org/Specs/mailxml10.0/base
        //(mailxml_defs) : http://idealliance.org/Specs/mailxml10.0/mailxml_defs
        //(auth) : http://www.usps.com/postalone/services/UserAuthenticationSchema
        //(mailxml_9B) : http://idealliance.org/Specs/mailxml9.0B/mailxml
        //(mailxml_tm_9B) : http://idealliance.org/Specs/mailxml9.0B/mailxml_tm
        //(mailxml_9C) : http://idealliance.org/Specs/mailxml9.0C/mailxml
        //(mailxml_tm_9C) : http://idealliance.org/Specs/mailxml9.0C/mailxml_tm
        //(mailxml_10) : http://idealliance.org/Specs/mailxml10.0/mailxml
        //(mailxml_tm_10) : http://idealliance.org/Specs/mailxml10.0/mailxml_tm
        //(mailxml_tm_10C) : http://idealliance.org/Specs/mailxml10.0C/mailxml_tm
        //(mailxml) : http://idealliance.org/Specs/mailxml10.0/mailxml
        //(transportation) : http://www.usps.com/postalone/services/mailxml/Transportation

        List<PrefixNamespace> lstResult = new List<PrefixNamespace>();

        foreach (var item in prefixes)
        {
            // String equality is ordinal and case-sensitive, so "Auth" does not match "auth". The
            // keys added in the constructor are distinct, so the first match is the only one.
            PrefixNamespace oPrefixNamespace = XMLPrefixesNamespaces.Where(x => x.Prefix == item).FirstOrDefault();
            if (oPrefixNamespace != null)
            {
                lstResult.Add(oPrefixNamespace);
            }
        }


        // Unknown keys are skipped above, leaving the result shorter than the input. For example,
        // ["auth", "foo"] yields one entry against two keys and throws here.
        if (lstResult.Count != prefixes.Count)
        {
            throw new InvalidOperationException("ResultPrefixesNamespaces Count != Prefix Count");
        }

        return lstResult;
    }

    public HelperXMLNamespace()
    {
        this.XMLPrefixesNamespaces = new List<PrefixNamespace>();

        // Some URIs appear under two keys: mailxml_tm and mailxml_tm_10 share one, as do
        // mailxml_10 and mailxml. A caller declaring both keys of a pair binds two prefixes to the
        // same namespace.
        this.XMLPrefixesNamespaces.Add(new PrefixNamespace { Prefix = "mailxml_tm", Namespace = "http://idealliance.org/Specs/mailxml10.0/mailxml_tm" });
        this.XMLPrefixesNamespaces.Add(new PrefixNamespace { Prefix = "mailxml_base", Namespace = "http://idealliance.org/Specs/mailxml10.0/base" });
        this.XMLPrefixesNamespaces.Add(new PrefixNamespace { Prefix = "mailxml_defs", Namespace = "http://idealliance.org/Specs/mailxml10.0/mailxml_defs" });
        this.XMLPrefixesNamespaces.Add(new PrefixNamespace { Prefix = "auth", Namespace = "http://www.usps.com/postalone/services/UserAuthenticationSchema" });
        this.XMLPrefixesNamespaces.Add(new PrefixNamespace { Prefix = "mailxml_9B", Namespace = "http://idealliance.org/Specs/mailxml9.0B/mailxml" });
        this.XMLPrefixesNamespaces.Add(new PrefixNamespace { Prefix = "mailxml_tm_9B", Namespace = "http://idealliance.org/Specs/mailxml9.0B/mailxml_tm" });
        this.XMLPrefixesNamespaces.Add(new PrefixNamespace { Prefix = "mailxml_9C", Namespace = "http://idealliance.org/Specs/mailxml9.0C/mailxml" });
        this.XMLPrefixesNamespaces.Add(new PrefixNamespace { Prefix = "mailxml_tm_9C", Namespace = "http://idealliance.org/Specs/mailxml9.0C/mailxml_tm" });
        this.XMLPrefixesNamespaces.Add(new PrefixNamespace { Prefix = "mailxml_10", Namespace = "http://idealliance.org/Specs/mailxml10.0/mailxml" });
        this.XMLPrefixesNamespaces.Add(new PrefixNamespace { Prefix = "mailxml_tm_10", Namespace = "http://idealliance.org/Specs/mailxml10.0/mailxml_tm" });
        this.XMLPrefixesNamespaces.Add(new PrefixNamespace { Prefix = "mailxml_tm_10C", Namespace = "http://idealliance.org/Specs/mailxml10.0C/mailxml_tm" });
        this.XMLPrefixesNamespaces.Add(new PrefixNamespace { Prefix = "mailxml", Namespace = "http://idealliance.org/Specs/mailxml10.0/mailxml" });
        this.XMLPrefixesNamespaces.Add(new PrefixNamespace { Prefix = "transportation", Namespace = "http://www.usps.com/postalone/services/mailxml/Transportation" });
    }

    /// <summary>
    /// Plain prefix and URI pair that callers pass to XmlSerializerNamespaces.Add.
    /// </summary>
    public class PrefixNamespace
    {
        public string Prefix { get; set; }
        public string Namespace { get; set; }
    }
}
