/*
 * Turns raw UDP datagram bytes into typed service messages. A static table, filled once by the
 * static constructor, maps each known message identifier to a prototype instance. CreateMessage
 * reads the identifier from the start of the datagram, creates a fresh object of the matching
 * prototype's runtime type, and hands it the whole datagram to parse.
 */
using System;
using System.Collections.Generic;
using daltebex.EnterpriseInformationService.Communication.Common;
using daltebex.EnterpriseInformationService.Contracts.Inner.ServiceMessages;

namespace daltebex.EnterpriseInformationService.ServerManager
{
    /// <summary>
    /// This class helps to create instances of service messages incoming via UDP stream.
    /// </summary>
    /// <remarks>Most of these messages are being used internally to notify EIS Clients concerning the ability to send their registration data</remarks>
    internal sealed class UDPMessageFactory
    {
        #region fields
        /// <summary>
        /// Keyed by each prototype's MessageIdentifier; the prototypes are used only for their
        /// runtime types and are never returned, so no two callers share a message object.
        /// </summary>
        private static Dictionary<string, UDPServiceStringMessage> m_Types;
        private delegate void GetTypes();
        #endregion

        #region constructors
        static UDPMessageFactory()
        {
            // Dictionary.Add throws on a duplicate key, so two message classes reporting the same
            // identifier make the type initializer fail and leave the factory unusable.
            m_Types = new Dictionary<string, UDPServiceStringMessage>();
            UDPStringMessageACPTSERVER acpt = new UDPStringMessageACPTSERVER();
            UDPStringMessageCONFSERVER conf = new UDPStringMessageCONFSERVER();
            UDPStringMessageNEEDSERVER need = new UDPStringMessageNEEDSERVER();
            UDPStringMessageUNKNOWN unknown = new UDPStringMessageUNKNOWN();
            m_Types.Add(acpt.MessageIdentifier, acpt);
            m_Types.Add(conf.MessageIdentifier, conf);
            m_Types.Add(need.MessageIdentifier, need);
            m_Types.Add(unknown.MessageIdentifier, unknown);
        }
        #endregion


        #region methods
        public UDPServiceStringMessage CreateMessage(byte[] content)
        {
            // A datagram shorter than IdentifierLength gets a null identifier and is never looked
            // up, so it becomes an unknown message; e.g. with a length of N, a datagram of N-1
            // bytes goes straight to UDPStringMessageUNKNOWN.
            string identifier = content.Length >= UDPServiceStringMessage.IdentifierLength
                ? UDPServiceStringMessage.Encoding.GetString(content, 0, UDPServiceStringMessage.IdentifierLength)
                : null;
            UDPServiceStringMessage prototype;
            // Activator.CreateInstance needs a public parameterless constructor on every
            // registered type; the full content, identifier bytes included, is then passed to
            // SetMessageContent.
            UDPServiceStringMessage msg = identifier != null && m_Types.TryGetValue(identifier, out prototype)
                ? (UDPServiceStringMessage)Activator.CreateInstance(prototype.GetType())
                : new UDPStringMessageUNKNOWN();
            msg.SetMessageContent(content);
            return msg;
        }
        #endregion
    }
}
