/*
 * Holds a fixed table that maps short XML prefixes to namespace URIs and resolves a caller's list
 * of prefixes against it. The constructor fills the table, and GetPrefexesNamespaces looks up each
 * requested name exactly, in order, failing if any name is missing. The two cancel requests create
 * an instance on each read of their xmlsn property and copy the matches into
 * XmlSerializerNamespaces, so every serialization rebuilds the table.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Services;
using System.Xml.Serialization;
using System.ServiceModel;

public class HelperXMLNamespace
{
    /// <summary>
    /// One prefix/URI pair. The objects stored in the table are the same ones returned to callers,
    /// so a caller that changes Prefix or Namespace also changes this instance's table.
    /// </summary>
    public class PrefixNamespace
    {
        public string Prefix { get; set; }
        public string Namespace { get; set; }
    }

    /// <summary>
    /// Private and set only in the constructor. Lookups take the first entry whose Prefix matches,
    /// so if a prefix were added twice, the later entry would never be returned.
    /// </summary>
    List<PrefixNamespace> XMLPrefixesNamespaces { get; set; }

    public HelperXMLNamespace()
    {
        XMLPrefixesNamespaces = new List<PrefixNamespace>();
        // Version suffixes are spelled differently from one family to another (for example
        // "mailxml_defs_12a" versus "mailxml_base_12.0a"), so callers must use the exact string
        // listed here.
        XMLPrefixesNamespaces.Add(new PrefixNamespace() { Prefix = "mailxml_base", Namespace = "http://idealliance.org/Specs/mailxml10.0/base" });
        XMLPrefixesNamespaces.Add(new PrefixNamespace() { Prefix = "mailxml_base_11.0D", Namespace = "http://idealliance.org/Specs/mailxml11.0D/base" });
        XMLPrefixesNamespaces.Add(new PrefixNamespace() { Prefix = "mailxml_base_12.0a", Namespace = "http://idealliance.org/Specs/mailxml12.0a/base" });
        XMLPrefixesNamespaces.Add(new PrefixNamespace() { Prefix = "mailxml_base_12.0b", Namespace = "http://idealliance.org/Specs/mailxml12.0b/base" });
        XMLPrefixesNamespaces.Add(new PrefixNamespace() { Prefix = "mailxml_base_13.0", Namespace = "http://idealliance.org/Specs/mailxml13.0/base" });
        XMLPrefixesNamespaces.Add(new PrefixNamespace() { Prefix = "mailxml_base_14.0A", Namespace = "http://idealliance.org/Specs/mailxml14.0A/base" });
        XMLPrefixesNamespaces.Add(new PrefixNamespace() { Prefix = "mailxml_base_16.0", Namespace = "http://idealliance.org/Specs/mailxml16.0/base" });

        XMLPrefixesNamespaces.Add(new PrefixNamespace() { Prefix = "mailxml_defs", Namespace = "http://idealliance.org/Specs/mailxml10.0/mailxml_defs" });
        XMLPrefixesNamespaces.Add(new PrefixNamespace() { Prefix = "mailxml_defs_11D", Namespace = "http://idealliance.org/Specs/mailxml11.0D/mailxml_defs" });
        XMLPrefixesNamespaces.Add(new PrefixNamespace() { Prefix = "mailxml_defs_12a", Namespace = "http://idealliance.org/Specs/mailxml12.0a/mailxml_defs" });
        XMLPrefixesNamespaces.Add(new PrefixNamespace() { Prefix = "mailxml_defs_12b", Namespace = "http://idealliance.org/Specs/mailxml12.0b/mailxml_defs" });
        XMLPrefixesNamespaces.Add(new PrefixNamespace() { Prefix = "mailxml_defs_13", Namespace = "http://idealliance.org/Specs/mailxml13.0/mailxml_defs" });
        XMLPrefixesNamespaces.Add(new PrefixNamespace() { Prefix = "mailxml_defs_14.0A", Namespace = "http://idealliance.org/Specs/mailxml14.0A/mailxml_defs" });
        XMLPrefixesNamespaces.Add(new PrefixNamespace() { Prefix = "mailxml_defs_16.0", Namespace = "http://idealliance.org/Specs/mailxml16.0/mailxml_defs" });

        // The unsuffixed "mailxml_id" points at the same URI as "mailxml_id_16.0", so either name
        // yields that namespace.
        XMLPrefixesNamespaces.Add(new PrefixNamespace() { Prefix = "mailxml_id", Namespace = "http://idealliance.org/Specs/mailxml16.0/mailxml_id" });
        XMLPrefixesNamespaces.Add(new PrefixNamespace() { Prefix = "mailxml_id_13.0", Namespace = "http://idealliance.org/Specs/mailxml13.0/mailxml_id" });
        XMLPrefixesNamespaces.Add(new PrefixNamespace() { Prefix = "mailxml_id_14.0A", Namespace = "http://idealliance.org/Specs/mailxml14.0A/mailxml_id" });
        XMLPrefixesNamespaces.Add(new PrefixNamespace() { Prefix = "mailxml_id_16.0", Namespace = "http://idealliance.org/Specs/mailxml16.0/mailxml_id" });

        XMLPrefixesNamespaces.Add(new PrefixNamespace() { Prefix = "auth", Namespace = "http://www.usps.com/postalone/services/UserAuthenticationSchema" });

        XMLPrefixesNamespaces.Add(new PrefixNamespace() { Prefix = "mailxml", Namespace = "http://idealliance.org/Specs/mailxml10.0/mailxml" });
        XMLPrefixesNamespaces.Add(new PrefixNamespace() { Prefix = "mailxml_11D", Namespace = "http://idealliance.org/Specs/mailxml11.0D/mailxml" });
        XMLPrefixesNamespaces.Add(new PrefixNamespace() { Prefix = "mailxml_12a", Namespace = "http://idealliance.org/Specs/mailxml12.0a/mailxml" });
        XMLPrefixesNamespaces.Add(new PrefixNamespace() { Prefix = "mailxml_12b", Namespace = "http://idealliance.org/Specs/mailxml12.0b/mailxml" });
        XMLPrefixesNamespaces.Add(new PrefixNamespace() { Prefix = "mailxml_13A", Namespace = "http://idealliance.org/Specs/mailxml13.0A/mailxml" });
        XMLPrefixesNamespaces.Add(new PrefixNamespace() { Prefix = "mailxml_14.0A", Namespace = "http://idealliance.org/Specs/mailxml14.0A/mailxml" });
        XMLPrefixesNamespaces.Add(new PrefixNamespace() { Prefix = "mailxml_16.0", Namespace = "http://idealliance.org/Specs/mailxml16.0/mailxml" });
        XMLPrefixesNamespaces.Add(new PrefixNamespace() { Prefix = "mailxml_tm_16.0", Namespace = "http://idealliance.org/Specs/mailxml16.0/mailxml_tm" });

        XMLPrefixesNamespaces.Add(new PrefixNamespace() { Prefix = "identification", Namespace = "http://www.usps.com/postalone/services/mailxml/Identification" });
        XMLPrefixesNamespaces.Add(new PrefixNamespace() { Prefix = "transportation", Namespace = "http://www.usps.com/postalone/services/mailxml/Transportation" });
    }

    /// <summary>
    /// Returns matches in the order of the names in prefixes. Matching is exact and case-sensitive;
    /// a null prefixes throws on enumeration.
    /// </summary>
    public List<PrefixNamespace> GetPrefexesNamespaces(List<string> prefixes)
    {
        List<PrefixNamespace> Result = new List<PrefixNamespace>();
        // Each requested name is resolved by a linear scan of the table, so the cost grows with
        // the list length times the table size.
        foreach(string prefix in prefixes)
        {
            // FirstOrDefault gives null when no entry's Prefix equals the name; for example,
            // "Auth" or "mailxml_defs_16" both yield null.
            PrefixNamespace prefixNamespace = XMLPrefixesNamespaces.Where(x => x.Prefix == prefix).FirstOrDefault();
            // A miss is skipped here rather than thrown straight away, so the count check below is
            // the one place where a missing name is reported.
            if(prefixNamespace!=null)
            {
                Result.Add(prefixNamespace);
            }
        }
        // Any unmatched name leaves Result shorter than prefixes and triggers the throw. Duplicate
        // names in prefixes each match and each count, so they pass this check and appear twice in
        // the result.
        if(Result.Count!=prefixes.Count)
        {
            // Example: for ["auth", "nope"] the loop adds one entry, 1 != 2, and this throws. The
            // message does not say which name was missing.
            throw new InvalidOperationException("ResultPrefixesNamespaces Count != Prefix Count");
        }
        // For the six names used by the cancel requests, the result holds six pairs in the
        // requested order, from mailxml_tm_16.0 through transportation.
        return Result;
    }

}
