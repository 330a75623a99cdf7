/*
 * One registry node. It inherits item storage and a parent link, and adds sub-node creation,
 * deletion and lookup by name, a NodeChanged event, and its name, path, level, description and
 * update time.
 */
using System;
using System.Collections.Generic;

namespace daltebex.EnterpriseInformationService.EISRegistry
{
    public interface IEISRegistryNode : IEISRegistryContent, IEISRegistryParentNode
    {
        event EventHandler<ChangeNodeEventArgs> NodeChanged;

        /// <summary>
        /// CreateSubNode comes in two forms: one takes only a name, and the other also takes a
        /// text.
        /// </summary>
        IEISRegistryNode CreateSubNode(string nodeName, string nodeText);
        IEISRegistryNode CreateSubNode(string nodeName);
        void DeleteSubNode(string nodeName);
        void DeleteSubNode(IEISRegistryNode node);
        void DeleteAllSubNodes();

        ICollection<string> GetSubNodeNames();
        ICollection<IEISRegistryNode> GetSubNodes();
        IEISRegistryNode GetNode(string nodeName);

        bool NodeExists(string nodeName);
        string ToString();

        bool IsRoot { get; }
        int Level { get; }
        string Name { get; }
        string Description { get; set; }
        string Path { get; }
        int SubNodesCount { get; }
        DateTime Updated { get; }
        /// <summary>
        /// Delete is a bool property, not an action; nodes are removed through DeleteSubNode or
        /// DeleteAllSubNodes.
        /// </summary>
        bool Delete { get; }
    }
}
