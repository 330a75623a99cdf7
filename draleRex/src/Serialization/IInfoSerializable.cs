/*
 * Contract for objects that write themselves to an XElement and read back from one, using a
 * RuleSerializer.
 */
using System.Xml.Linq;

namespace draleRex.Serialization
{
    /// <summary>
    /// Serializable info.
    /// </summary>
    public interface IInfoSerializable
    {
        void Deserialize( XElement node, RuleSerializer serializer );
        XElement Serialize( RuleSerializer serializer, bool clearIndexes = false );
    }
}
