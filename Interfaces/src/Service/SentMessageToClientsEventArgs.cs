using System;
using DataModel.Controllers.Service;

namespace Interfaces.Service
{
    /// <summary>Event arguments that indicates a notification to clients was sent.</summary>
    public sealed partial class SentMessageToClientsEventArgs : EventArgs
    {
        /// <summary>Constructor for the SentMessageToClientsEventArgs class.</summary>
        /// <param name = "messageType">Specifies the message sent to the clients.</param>
        /// <param name = "param1">First message parameter.</param>
        /// <param name = "param2">Second message parameter.</param>
        public SentMessageToClientsEventArgs(ClientMessageType messageType, uint param1, uint param2)
        {
            // Param1 and Param2 are kept as raw uints whose meaning depends on the message type.
            // Nothing here checks that they fit that type, so subscribers must interpret them.
            Message = new MessageToClient
            {
                MessageType = messageType,
                Param1 = param1,
                Param2 = param2
            };
        }

        /// <summary>Gets the message sent to the clients.</summary>
        public MessageToClient Message { get; private set; }
    }
}
