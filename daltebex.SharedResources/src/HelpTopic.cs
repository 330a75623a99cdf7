/*
 * Models help content as a topic tree that XmlSerializer reads from a HelpTopics root, with
 * header, URL and key as attributes and nested topics as child elements. Selection state and path
 * are not serialized. Key lookup searches only the subtree of the first top-level topic.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Xml.Serialization;

namespace daltebex.SharedResources
{
    public class HelpTopic
    {
        public HelpTopic()
        {
            // Gives every topic built in code an empty child list, so the recursive search can
            // walk it without a null check.
            HelpTopics = new ObservableCollection<HelpTopic>();
        }

        [XmlAttribute(AttributeName = "Header")]
        public string Header { get; set; }
        [XmlAttribute(AttributeName = "Url")]
        public string Url { get; set; }
        [XmlAttribute(AttributeName = "HelpKey")]
        public string HelpKey { get; set; }
        [XmlIgnore]
        public bool IsSelected { get; set; }
        [XmlIgnore]
        public string Path { get; set; }
        public ObservableCollection<HelpTopic> HelpTopics { get; set; }
    }

    [XmlRoot(ElementName = "HelpTopics")]
    public class HelpTopicList : ObservableCollection<HelpTopic>
    {

        public void AddRange(IEnumerable<HelpTopic> range)
        {
            foreach (var item in range)
                this.Add(item);
        }

        /// <summary>
        /// Top node is used to get full initial path for Help Topic
        /// </summary>
        public HelpTopic GetTopicByKey(string key)
        {
            return Count == 0 ? null : GetPath(this.FirstOrDefault(), key);
        }

        /// <summary>
        /// Depth-first, pre-order search: a node is tested before its children, and the first match
        /// stops the loop, so duplicate keys resolve to the earliest one in document order.
        /// </summary>
        private HelpTopic GetPath(HelpTopic helpTopic, string key)
        {
            var ht = default(HelpTopic);
            if (helpTopic.HelpKey == key)
                ht = helpTopic;
            else
            {

                foreach (var child in helpTopic.HelpTopics)
                {
                    ht = GetPath(child, key);
                    if (ht != null)
                        break;
                }
            }
            return ht;
        }
    }
}
