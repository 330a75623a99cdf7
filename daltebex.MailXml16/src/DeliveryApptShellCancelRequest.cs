/*
 * Supplies the xmlns declarations that XmlSerializer writes for a delivery-appointment shell
 * cancel request. On every read, the getter resolves six fixed prefixes through HelperXMLNamespace
 * and copies them into a new XmlSerializerNamespaces.
 */
using System.Collections.Generic;
using WorkflowLog;
using System.Security.Cryptography.X509Certificates;
using System.Xml.Serialization;
using System.Xml.Serialization;
using ServiceModelEx;
public class DeliveryApptShellCancelRequest
{
    /// <summary>
    /// XmlNamespaceDeclarations makes the serializer write each returned prefix/URI pair as an
    /// xmlns declaration on this element.
    /// </summary>
    [XmlNamespaceDeclarations]
    public System.Xml.Serialization.XmlSerializerNamespaces xmlsn
    {
        get
        {
            System.Xml.Serialization.XmlSerializerNamespaces Result = new System.Xml.Serialization.XmlSerializerNamespaces();
            HelperXMLNamespace HelperXMLNamespace = new HelperXMLNamespace();

            List<string> LPrefixes = new List<string>();
            // Each name added here must exist in the helper's table, or GetPrefexesNamespaces
            // throws and serialization fails.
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
        // Assigned values are dropped, and the getter always rebuilds the same six pairs.
        set { }
    }
}
