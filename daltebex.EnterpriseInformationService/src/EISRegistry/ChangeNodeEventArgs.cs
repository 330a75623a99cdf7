#region USING

using System;
using daltebex.CommonX;

#endregion

namespace daltebex.EnterpriseInformationService.EISRegistry
{
  /// <summary>
  /// Defines contract for operation that changes the state of the registry node.
  /// </summary>
  public class ChangeNodeEventArgs : EventArgs
  {
    private NodeOperation m_CurrentOperation;
    private readonly IEISRegistryNode m_Node;
    private bool m_Success;

    public NodeOperation CurrentOperation
    {
      get { return m_CurrentOperation; }
    }

    public string CurrentNode
    {
      get { return m_Node.Name; }
    }

    public string ParentNode
    {
      get { return m_Node.ParentNode.Name; }
    }

    public string FullPath
    {
      get { return m_Node.Path; }
    }

    public bool Success
    {
      get { return m_Success; }
    }

    /// <summary>
    /// Private so an instance cannot exist without a node.
    /// </summary>
    private ChangeNodeEventArgs()
    {
    }

    /// <summary>
    /// Prepares and initializes object 
    /// </summary>
    /// <param name="node">Node where the operation was executed.</param>
    /// <param name="operation">Operation that was executed on the node.</param>
    /// <param name="success">Value has to be set whan the operation executed successfully. False if the operation fails.</param>
    public ChangeNodeEventArgs(IEISRegistryNode node, NodeOperation operation, bool success)
    {
      // The node is required because the name, parent and path properties all read through it,
      // while operation and success are stored as given.
      Guard.ArgumentNotNull(node, "Current node");
      m_Node = node;
      m_CurrentOperation = operation;
      m_Success = success;
    }

  }
}
