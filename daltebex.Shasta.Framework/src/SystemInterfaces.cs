/*
 * Declares the base provider contract, whose type and category are read-only, and two queue
 * message shapes. IProviderQueueMessage does not inherit IQueueMessage but declares its own
 * MessageType.
 */
using System;
using System.ComponentModel.Composition;

namespace daltebex.Shasta.Framework
{
  public interface IProvider
  {
    /// <summary>
    /// Both members are get-only, so each implementation fixes its own type and category. The
    /// exported postal, payment and product providers all derive from this interface.
    /// </summary>
    ProviderType Provider { get; }
    ProviderCategory Category { get; }
  }


  public interface IQueueMessage
  {
    QueueMessageType MessageType { get; set; }
  }


  public interface IProviderQueueMessage 
  {
    bool HasMessage { get; set; }

    string MessageID { get; set; }
    string PopReceipt { get; set; }
    string Message { get; set; }
    int DequeueCount { get; set; }
    QueueMessageType MessageType { get; set; }
    DateTime SentTimestamp { get; set; }
  }
}
