/*
 * Gives a delivery-content cancel request its namespace declarations for XmlSerializer. Each read
 * of xmlsn builds a new helper table, looks up six fixed prefixes in it and returns the matching
 * prefix/URI pairs.
 */
using System.Collections.Generic;
using WorkflowLog;
using System.Security.Cryptography.X509Certificates;
using System.Xml.Serialization;
using System.Xml.Serialization;
using ServiceModelEx;
public class DeliveryContentCancelRequest
{
    /// <summary>
    /// Because of this attribute, the serializer emits the returned pairs as xmlns attributes on
    /// the serialized element.
    /// </summary>
    [XmlNamespaceDeclarations]
    public System.Xml.Serialization.XmlSerializerNamespaces xmlsn
    {
        get
        {
            System.Xml.Serialization.XmlSerializerNamespaces Result = new System.Xml.Serialization.XmlSerializerNamespaces();
            HelperXMLNamespace HelperXMLNamespace = new HelperXMLNamespace();

            List<string> LPrefixes = new List<string>();
            // Names must match a table Prefix exactly; one that is misspelled or absent makes the
            // lookup below throw.
            LPrefixes.Add("mailxml_tm_16.0");
            LPrefixes.Add("mailxml_defs_16.0");
            LPrefixes.Add("mailxml_base_16.0");
            LPrefixes.Add("mailxml_id_16.0");
            LPrefixes.Add("auth");
            LPrefixes.Add("transportation");

            foreach (HelperXMLNamespace.PrefixNamespace prefix_namespace in HelperXMLNamespace.GetPrefexesNamespaces(LPrefixes))
            {
                Result.Add(prefix_namespace.Prefix, prefix_namespace.Namespace);
            }
            return Result;
        }
        // The empty setter discards anything assigned, so the declared set stays fixed.
        set { }
    }
}
