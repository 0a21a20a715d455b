// Stand-in for the AV service's e-mail protection object (NorveLin.SBEmailAVClass): judges message text,
// bodies and attachments (a URL whose host is on the shipped bad-host list is a bad URL, the EICAR test
// string is a threat), takes the action and texts of the e-mail configuration it holds, quarantines
// messages through the quarantine stand-in, and raises its config, state and notify callbacks.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using NorveLin;

namespace AVService.Stub
{
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Serves(typeof(SBEmailAVClass))]
    public class EmailAV : SBEmailAV
    {
        private static readonly Regex Url = new Regex(@"\b(?:(?:https?|ftp)://|www\.)[^\s""'<>]+", RegexOptions.IgnoreCase);
        private readonly string[] badHosts = File.ReadAllLines(Path.Combine(ServiceHost.ShippedDataFolder, "BadHosts.txt"))
            .Select(line => line.Trim()).Where(line => line.Length > 0 && !line.StartsWith("#")).ToArray();
        private XElement config = XElement.Load(Path.Combine(ServiceHost.ShippedDataFolder, "EmailAV.Config.xml"));

        public event _ISBEmailAVEvents_EmailAVStateChangeCBEventHandler EmailAVStateChangeCB;
        public event _ISBEmailAVEvents_EmailAVConfigChangeCBEventHandler EmailAVConfigChangeCB;
        public event _ISBEmailAVEvents_EmailAVNotifyCBEventHandler EmailAVNotifyCB;

        private string Text(string name) => (string)config.Attribute(name) ?? string.Empty;
        private sbyte Flag(string name) => (sbyte)((bool?)config.Attribute(name) == true ? 1 : 0);
        private int Number(string name) => (int?)config.Attribute(name) ?? 0;
        /// <summary>The first client enabled in the configuration (Outlook, Outlook Express, Windows Live Mail), or Disabled.</summary>
        private SBEmailAV_StateEnum State() =>
            Flag("OutlookClientEnabled") != 0 ? SBEmailAV_StateEnum.SBEmailAV_StateOutlookEnabled
            : Flag("OutlookExpressClientEnabled") != 0 ? SBEmailAV_StateEnum.SBEmailAV_StateOutlookExpressEnabled
            : Flag("WindowsLiveMailClientEnabled") != 0 ? SBEmailAV_StateEnum.SBEmailAV_StateWindowsLiveMailEnabled
            : SBEmailAV_StateEnum.SBEmailAV_StateDisabled;

        public void GetConfig(out string ConfigXml) { ConfigXml = config.ToString(); }

        public void SetConfig(string ConfigXml)
        {
            var before = State();
            config = XElement.Parse(ConfigXml);
            EmailAVConfigChangeCB?.Invoke();
            if (State() != before)
                EmailAVStateChangeCB?.Invoke(State());
        }

        public void GetEmailAVState(out SBEmailAV_StateEnum EmailAVState) { EmailAVState = State(); }

        public void GetAppendedInboundText(out sbyte IsAppendedTextEnabled, out string AppendedText)
        {
            IsAppendedTextEnabled = Flag("AppendedTextInboundEnabled");
            AppendedText = Text("AppendedTextInbound");
        }

        public void GetAppendedOutboundText(out sbyte IsAppendedTextEnabled, out string AppendedText)
        {
            IsAppendedTextEnabled = Flag("AppendedTextOutboundEnabled");
            AppendedText = Text("AppendedTextOutbound");
        }

        public void GetUndeliveredSubjectPrefix(out string UndeliveredSubjectPrefix) { UndeliveredSubjectPrefix = Text("UndeliveredSubjectPrefix"); }

        public void GetUndeliveredBodyText(out string UndeliveredBodyText) { UndeliveredBodyText = Text("UndeliveredBodyText"); }

        public void GetCloseEmailWindowMsgText(out string CloseEmailWindowMsgText) { CloseEmailWindowMsgText = Text("CloseEmailWindowMsg"); }

        public void IsBadUrlCheckingEnabled(out sbyte Enabled) { Enabled = Flag("BadUrlCheckingEnabled"); }

        public void BadUrlAction(out SBEmailAV_BadUrlActionEnum Action) { Action = (SBEmailAV_BadUrlActionEnum)Number("BadUrlActionEnum"); }

        public void GetMaxAttachmentSizeMB(out uint nSize) { nSize = (uint)Number("MaxAttachmentSizeMB"); }

        public void ScanTextForBadUrls(SBEmailAV_TextEnum TextType, string Text, out string BadUrlsXml)
        {
            BadUrlsXml = new XElement("BadUrls", BadUrls(Text).Select(url => new XElement("BadUrl", url))).ToString(SaveOptions.DisableFormatting);
        }

        public void ScanBodyBuffer(SBEmailAV_TextEnum BodyType, string OriginalBody, string DateTime, string Subject, out SBEmailAV_ActionEnum pActionEnum, out string ModifiedBody)
        {
            var badUrls = BadUrls(OriginalBody).ToList();
            pActionEnum = Judge(OriginalBody, badUrls.Count > 0, Subject);
            ModifiedBody = pActionEnum == SBEmailAV_ActionEnum.SBEmailAV_ActionBadUrl
                ? badUrls.Aggregate(OriginalBody, (body, url) => body.Replace(url, Text("BadUrlReplacementText")))
                : OriginalBody.Replace(ScanControl.Eicar, ActionText(pActionEnum));
        }

        /// <summary>A threat is taken out of the buffer in place; the replacement size gives what is left.</summary>
        public unsafe void ScanAttachmentBuffer(ref byte MessageAttachment, uint OriginalBufferSize, string AttachmentName, string DateTime, string Subject,
            out uint pReplacementBufferSize, out SBEmailAV_ActionEnum pActionEnum, out string pNotificationText)
        {
            var content = new byte[OriginalBufferSize];
            fixed (byte* buffer = &MessageAttachment)
            {
                Marshal.Copy((IntPtr)buffer, content, 0, content.Length);
                var text = ScanControl.Bytes.GetString(content);
                pActionEnum = Judge(text, BadUrls(text).Any(), Subject);
                if (pActionEnum == SBEmailAV_ActionEnum.SBEmailAV_ActionQuarantined)
                    ServiceHost.Component<Quarantine>().QuarantineBuffer(SBQuarantine_SourceEnum.SBQuarantine_Source_EMAILAV, ScanControl.EicarThreatId, AttachmentName,
                        ref MessageAttachment, OriginalBufferSize, out _, out _);
                var replacement = ScanControl.Bytes.GetBytes(text.Replace(ScanControl.Eicar, string.Empty));
                Marshal.Copy(replacement, 0, (IntPtr)buffer, replacement.Length);
                pReplacementBufferSize = (uint)replacement.Length;
            }
            pNotificationText = ActionText(pActionEnum);
        }

        public void QuarantineMessage(string Subject, string Extension, ref byte Buffer, uint BufferSize, out string quarantineId, out SBQuarantine_CleanerEnum CleanerResult)
        {
            ServiceHost.Component<Quarantine>().QuarantineBuffer(SBQuarantine_SourceEnum.SBQuarantine_Source_EMAILAV, 0, Subject + Extension,
                ref Buffer, BufferSize, out quarantineId, out CleanerResult);
        }

        private IEnumerable<string> BadUrls(string text) =>
            Flag("BadUrlCheckingEnabled") == 0 ? Enumerable.Empty<string>() :
            Url.Matches(text ?? string.Empty).Cast<Match>().Select(match => match.Value).Distinct()
                .Where(url => Uri.TryCreate(url.Contains("://") ? url : "http://" + url, UriKind.Absolute, out var uri)
                    && badHosts.Any(host => uri.Host.Equals(host, StringComparison.OrdinalIgnoreCase) || uri.Host.EndsWith("." + host, StringComparison.OrdinalIgnoreCase)));

        /// <summary>The EICAR string takes the configured action, else a bad URL the BadUrl action; either is notified.</summary>
        private SBEmailAV_ActionEnum Judge(string content, bool hasBadUrl, string subject)
        {
            var action = content.Contains(ScanControl.Eicar) ? (SBEmailAV_ActionEnum)Number("Action")
                : hasBadUrl ? SBEmailAV_ActionEnum.SBEmailAV_ActionBadUrl : SBEmailAV_ActionEnum.SBEmailAV_ActionNone;
            if (action != SBEmailAV_ActionEnum.SBEmailAV_ActionNone)
                EmailAVNotifyCB?.Invoke(new XElement("EmailAVEvent", new XAttribute("action", (int)action), new XAttribute("subject", subject ?? string.Empty)).ToString());
            return action;
        }

        private string ActionText(SBEmailAV_ActionEnum action) =>
            action == SBEmailAV_ActionEnum.SBEmailAV_ActionCleaned ? Text("AttachmentCleanedText")
            : action == SBEmailAV_ActionEnum.SBEmailAV_ActionQuarantined ? Text("AttachmentQuarantinedText")
            : action == SBEmailAV_ActionEnum.SBEmailAV_ActionDeleted ? Text("AttachmentDeletedText")
            : action == SBEmailAV_ActionEnum.SBEmailAV_ActionBadUrl ? Text("BadUrlReplacementText") : string.Empty;
    }
}
