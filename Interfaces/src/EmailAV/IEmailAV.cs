using System;

namespace Interfaces.EmailAV
{
    /// <summary>Interface for the Email AntiVirus component.</summary>
    public interface IEmailAV : IConfigurable<string>
    {
        /// <summary>Gets the text to append to the email message.</summary>
        /// <remarks>This will only happen for inbound email.</remarks>
        string AppendedInboundText { get; }

        /// <summary>Gets the text to append to the email message.</summary>
        /// <remarks>This will only happen for outbound email.</remarks>
        string AppendedOutboundText { get; }

        /// <summary>Gets the message to close the parent window if and only if the email has been changed.</summary>
        string CloseWindowMessage { get; }

        /// <summary>Gets a value indicating whether if the appended inbound text option is enabled or not.</summary>
        bool IsAppendedInboundTextEnabled { get; }

        /// <summary>Gets a value indicating whether if the appended outbound text option is enabled or not.</summary>
        bool IsAppendedOutboundTextEnabled { get; }

        /// <summary>Gets a value indicating whether if the bad URL check feature is turned on or not.</summary>
        bool IsBadUrlCheckEnabled { get; }

        /// <summary>Gets the maximum size that an attachment may be, 0 is unlimited.</summary>
        uint MaxAttachmentSize { get; }

        /// <summary>Gets the text to attach to the undelivered email message body.</summary>
        string UndeliveredBodyText { get; }

        /// <summary>Gets the text to prepend the Subject for undeliverable messages.</summary>
        string UndeliveredSubjectPrefix { get; }

        /// <summary>This event is raised when the email scanning system wants to notify the client.</summary>
        event EventHandler<NotifyEventArgs> Notify;

        /// <summary>This event is raised when the component changes state.</summary>
        event EventHandler<StateChangedEventArgs> StateChanged;
    }
}
