/*
 * Exposes an email antivirus engine object. Scan and quarantine calls, and all read-only
 * properties except Configuration, go to the engine on every access, and engine enums are
 * converted to data model enums by numeric value. Only the configuration string is cached. Its
 * setter and the config-change callback share a one-shot flag, so this class's own writes are not
 * reported back as outside changes. Three engine callbacks become .NET events, and each callback
 * is attached to the engine only while its event has subscribers.
 */
using System;
using System.Reflection;

using Interfaces.EmailAV;
using DataModel.Controllers.EmailAV;

namespace Services.Controllers.EmailAV
{
    public sealed class EmailAV
        : ControllerWrapper<EmailAV, NorveLin.SBEmailAVClass, NorveLin.SBEmailAV>,
          IEmailAV, Interfaces.IConfigurable<string>
    {
        #region Fields

        /// <summary>
        /// Cached configuration. Null means it has not been read yet or was dropped after a failed
        /// write.
        /// </summary>
        [Obfuscation(Exclude = false)]
        private string configuration;
        [Obfuscation(Exclude = false)]
        private EventHandler configurationChanged;
        [Obfuscation(Exclude = false)]
        private EventHandler<NotifyEventArgs> notify;
        [Obfuscation(Exclude = false)]
        private EventHandler<StateChangedEventArgs> stateChanged;
        /// <summary>
        /// Cleared just before a configuration write, so the engine's change callback for that
        /// write is consumed once; the callback then resets it to true.
        /// </summary>
        [Obfuscation(Exclude = false)]
        private bool canRaiseConfigurationChangedEvent = true;
        /// <summary>
        /// Built once in the constructor and kept, so the same delegate instance is attached to and
        /// detached from each engine event.
        /// </summary>
        [Obfuscation(Exclude = false)]
        private NorveLin._ISBEmailAVEvents_EmailAVConfigChangeCBEventHandler emailAVConfigChangeCBEventHandler;
        [Obfuscation(Exclude = false)]
        private NorveLin._ISBEmailAVEvents_EmailAVNotifyCBEventHandler emailAVNotifyCBEventHandler;
        [Obfuscation(Exclude = false)]
        private NorveLin._ISBEmailAVEvents_EmailAVStateChangeCBEventHandler emailAVStateChangeCBEventHandler;
        #endregion

        #region Constructors
        private EmailAV() : base()
        {
            emailAVConfigChangeCBEventHandler = EmailAVConfigChangeCB;
            emailAVNotifyCBEventHandler = EmailAVNotifyCB;
            emailAVStateChangeCBEventHandler = EmailAVStateChangeCB;
            log.Info("E-Mail AV Controller.");
        }

        #endregion

        #region EmailAVController Implementation

        public string AppendedInboundText
        {
            get
            {
                sbyte includeInbound;
                string inboundMessage;
                // The engine returns the include flag and the text in one call. This property
                // keeps only the text, and IsAppendedInboundTextEnabled makes the same call and
                // keeps only the flag.
                this.ControllerInstance.GetAppendedInboundText(out includeInbound, out inboundMessage);

                return inboundMessage;
            }
        }

        public string AppendedOutboundText
        {
            get
            {
                sbyte includeOutbound;
                string outboundMessage;
                // Same paired engine call as for the inbound text; here the flag is dropped.
                this.ControllerInstance.GetAppendedOutboundText(out includeOutbound, out outboundMessage);

                return outboundMessage;
            }
        }

        public BadUrlAction BadUrlAction
        {
            get
            {
                NorveLin.SBEmailAV_BadUrlActionEnum action;
                this.ControllerInstance.BadUrlAction(out action);

                // The engine enum is converted to the data model type by value.
                return (BadUrlAction)action;
            }
        }

        public string CloseWindowMessage
        {
            get
            {
                string undeliveredWinCloseMsgText;
                this.ControllerInstance.GetCloseEmailWindowMsgText(out undeliveredWinCloseMsgText);

                return undeliveredWinCloseMsgText;
            }
        }

        public string Configuration
        {
            get
            {
                // The first get, or the first get after a failed set, reads from the engine; if
                // the engine returns null, every get asks again.
                if (this.configuration == null) this.GetConfiguration();

                return this.configuration;
            }
            set
            {
                // String comparison is by value, so writing the current text again makes no engine
                // call.
                if (value != this.configuration)
                {
                    this.configuration = value;
                    // Cleared before SetConfig so the engine's config-change callback for this
                    // write is not reported. Example: setting "B" clears the flag, and the
                    // callback finds it false and only resets it.
                    this.canRaiseConfigurationChangedEvent = false;

                    try
                    {
                        this.ControllerInstance.SetConfig(this.configuration);
                    }
                    catch
                    {
                        // After a failed set the configuration is read from the engine again on the next
                        // get, and the next change notification is passed on.
                        this.configuration = null;
                        this.canRaiseConfigurationChangedEvent = true;
                        throw;
                    }
                }
            }
        }

        public bool IsAppendedInboundTextEnabled
        {
            get
            {
                sbyte includeInbound;
                string inboundMessage;
                this.ControllerInstance.GetAppendedInboundText(out includeInbound, out inboundMessage);

                // Any nonzero sbyte counts as enabled.
                return 0 != includeInbound;
            }
        }

        public bool IsAppendedOutboundTextEnabled
        {
            get
            {
                sbyte includeOutbound;
                string outboundMessage;
                this.ControllerInstance.GetAppendedOutboundText(out includeOutbound, out outboundMessage);

                return 0 != includeOutbound;
            }
        }

        public bool IsBadUrlCheckEnabled
        {
            get
            {
                sbyte enabled;
                this.ControllerInstance.IsBadUrlCheckingEnabled(out enabled);

                return 0 != enabled;
            }
        }

        /// <summary>
        /// Maximum size of data in megabytes.
        /// </summary>
        public uint MaxAttachmentSize
        {
            get
            {
                uint size;
                this.ControllerInstance.GetMaxAttachmentSizeMB(out size);

                return size;
            }
        }

        public State State
        {
            get
            {
                NorveLin.SBEmailAV_StateEnum state;
                this.ControllerInstance.GetEmailAVState(out state);

                // Converted by numeric value, so the engine and data model State enums must share
                // values.
                return (State)state;
            }
        }

        public string UndeliveredBodyText
        {
            get
            {
                string undeliveredBodyText;
                this.ControllerInstance.GetUndeliveredBodyText(out undeliveredBodyText);

                return undeliveredBodyText;
            }
        }

        public string UndeliveredSubjectPrefix
        {
            get
            {
                string undeliveredSubjectPrefix;
                this.ControllerInstance.GetUndeliveredSubjectPrefix(out undeliveredSubjectPrefix);

                return undeliveredSubjectPrefix;
            }
        }

        public QuarantineMessageResult QuarantineMessage(string subject, string extension, ref byte buffer, uint bufferSize)
        {
            string undeliveredMessage;
            NorveLin.SBQuarantine_CleanerEnum cleanerType;
            // The byte is passed to the engine by reference together with bufferSize. The engine's
            // cleaner enum is converted by value to the quarantine data model's CleanerResult.
            this.ControllerInstance.QuarantineMessage(subject, extension, ref buffer, bufferSize, out undeliveredMessage, out cleanerType);

            return new QuarantineMessageResult(undeliveredMessage, (DataModel.Controllers.Quarantine.CleanerResult)cleanerType);
        }

        public ScanAttachmentResult ScanAttachmentBuffer(ref byte messageAttachment, uint originalBufferSize, string attachmentName, string dateTime, string subject)
        {
            uint scanResult;
            NorveLin.SBEmailAV_ActionEnum action;
            string undeliveredMessage;

            // messageAttachment goes to the engine by reference along with originalBufferSize. The
            // raw scan result code is passed through unconverted, while the action enum is
            // converted by value.
            this.ControllerInstance.ScanAttachmentBuffer(ref messageAttachment, originalBufferSize,
                                    attachmentName, dateTime, subject, out scanResult, out action, out undeliveredMessage);

            return new ScanAttachmentResult(scanResult, (DataModel.Controllers.EmailAV.Action)action, undeliveredMessage);
        }

        public ScanBodyResult ScanBodyBuffer(TextType bodyType, string originalBody, string dateTime, string subject)
        {
            NorveLin.SBEmailAV_ActionEnum action;
            string undeliveredMessage;

            // The body type is converted to the engine's text enum by value, and only the action
            // and the undelivered-message text come back.
            this.ControllerInstance.ScanBodyBuffer((NorveLin.SBEmailAV_TextEnum)bodyType, originalBody,
                                                    dateTime, subject, out action, out undeliveredMessage);

            return new ScanBodyResult((DataModel.Controllers.EmailAV.Action)action, undeliveredMessage);
        }

        public string ScanForBadUrls(TextType type, string content)
        {
            string replacementText;
            // Returns the engine's replacement text; the caller's content string is unchanged,
            // since strings are immutable.
            this.ControllerInstance.ScanTextForBadUrls((NorveLin.SBEmailAV_TextEnum)type, content, out replacementText);

            return replacementText;
        }

        public event EventHandler ConfigurationChanged
        {
            add
            {
                // The engine callback is hooked only while at least one handler is subscribed,
                // attached on the first add.
                if (configurationChanged == null) this.ControllerInstance.EmailAVConfigChangeCB += emailAVConfigChangeCBEventHandler;
                configurationChanged += value;
            }
            remove
            {
                configurationChanged -= value;
                // Checked after the removal, so the hook is dropped only when no handlers remain.
                if (configurationChanged == null) this.ControllerInstance.EmailAVConfigChangeCB -= emailAVConfigChangeCBEventHandler;
            }
        }

        public event EventHandler<NotifyEventArgs> Notify
        {
            add
            {
                // Same attach-on-first, detach-on-last scheme, here for the engine's notify
                // callback.
                if (notify == null) this.ControllerInstance.EmailAVNotifyCB += emailAVNotifyCBEventHandler;
                notify += value;
            }
            remove
            {
                notify -= value;
                if (notify == null) this.ControllerInstance.EmailAVNotifyCB -= emailAVNotifyCBEventHandler;
            }
        }

        public event EventHandler<StateChangedEventArgs> StateChanged
        {
            add
            {
                if (stateChanged == null) this.ControllerInstance.EmailAVStateChangeCB += emailAVStateChangeCBEventHandler;
                stateChanged += value;
            }
            remove
            {
                stateChanged -= value;
                if (stateChanged == null) this.ControllerInstance.EmailAVStateChangeCB -= emailAVStateChangeCBEventHandler;
            }
        }

        #region Event Handling
        [Obfuscation(Exclude = false)]
        private void EmailAVConfigChangeCB()
        {
            // A change caused by this class's own write arrives with the flag cleared and is
            // consumed; only other changes refresh the cache and notify subscribers.
            if (this.canRaiseConfigurationChangedEvent)
            {
                // The cache is refreshed first, so handlers that read Configuration see the new
                // text without another engine call.
                this.GetConfiguration();
                configurationChanged?.Invoke(this, EventArgs.Empty);
            }
            else this.canRaiseConfigurationChangedEvent = true;
        }

        [Obfuscation(Exclude = false)]
        private void EmailAVNotifyCB(string eventXml)
        {
            // The engine's event XML is handed to subscribers as it is.
            notify?.Invoke(this, new NotifyEventArgs(eventXml));
        }

        [Obfuscation(Exclude = false)]
        private void EmailAVStateChangeCB(NorveLin.SBEmailAV_StateEnum state)
        {
            // The engine state is converted by value to the data model State, as in the State
            // property.
            stateChanged?.Invoke(this, new StateChangedEventArgs((State)state));
        }
        #endregion

        [Obfuscation(Exclude = false)]
        private void GetConfiguration()
        {
            string configuration;
            // Overwrites the cache with the engine's text, null included, so a null result makes
            // the next get ask the engine again.
            this.ControllerInstance.GetConfig(out configuration);
            this.configuration = configuration;
        }
        #endregion
    }
}
