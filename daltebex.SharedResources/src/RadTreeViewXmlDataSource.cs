/*
 * Setting Source stores the value but loads help topics from the embedded HelpContent resource,
 * appending them to this list; the type of that resource picks the RetrieveData overload. The
 * string overload also fills in each topic's Path.
 */
using System.IO;
using System.Xml.Linq;
using System.Xml.Serialization;
using System.Linq;

namespace daltebex.SharedResources
{
    public class RadTreeViewXmlDataSource : HelpTopicList
    {
        private string source;
        public string Source
        {
            get { return source; }
            set
            {
                source = value;
                this.AddRange(RetrieveData(Properties.Resources.HelpContent));
            }
        }

        private HelpTopicList RetrieveData(Stream xmlStream)
        {
            var ser = new XmlSerializer(typeof(HelpTopicList));
            var reader = new StreamReader(xmlStream);
            return (HelpTopicList)ser.Deserialize(reader);
        }
        private HelpTopicList RetrieveData(string xmlString)
        {

            var ser = new XmlSerializer(typeof(HelpTopicList));
            var xml = System.Xml.Linq.XElement.Parse(xmlString);
            var helpTopic = (HelpTopicList)ser.Deserialize(xml.CreateReader());
            var topNode = helpTopic.FirstOrDefault();
            // Paths join HelpKeys from the top node with '|': a top node 'root', child 'a' and
            // grandchild 'b' give 'root|a|b'. An empty list leaves topNode null and throws here.
            SetPath(topNode, topNode.HelpKey);
            return helpTopic;
        }
        private void SetPath(HelpTopic helpTopic, string initialPath)
        {
            helpTopic.Path = initialPath;

            foreach (var item in helpTopic.HelpTopics)
            {
                SetPath(item, string.Format("{0}|{1}", initialPath, item.HelpKey));
            }
        }
    }
}
