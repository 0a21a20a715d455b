// Stand-in for the AV service's Active Protection object, NorveLin.SBActiveProtectionClass: state and
// status, configuration, logging, watched pids, and prompts raised by simulated publishing events.
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using NorveLin;

namespace AVService.Stub
{
    [Serves(typeof(SBActiveProtectionClass))]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class ActiveProtection : SBActiveProtection
    {
        private string config = File.ReadAllText(Path.Combine(ServiceHost.ShippedDataFolder, "ActiveProtection.Config.xml"));
        private SBActiveProtection_StateEnum state = SBActiveProtection_StateEnum.SBActiveProtection_StateEnabled;
        private SBActiveProtection_StatusEnum status = SBActiveProtection_StatusEnum.SBActiveProtection_StatusOK;
        private sbyte logging;
        /// <summary>Prompts published and not yet answered, by MsgID.</summary>
        private readonly Dictionary<string, XElement> prompts = new Dictionary<string, XElement>();

        private readonly HashSet<uint> pids = new HashSet<uint>();

        public event _ISBActiveProtectionEvents_APPublishingCBEventHandler APPublishingCB;
        public event _ISBActiveProtectionEvents_APReportingCBEventHandler APReportingCB;
        public event _ISBActiveProtectionEvents_APStateChangeCBEventHandler APStateChangeCB;
        public event _ISBActiveProtectionEvents_APStatusChangeCBEventHandler APStatusChangeCB;
        public event _ISBActiveProtectionEvents_APConfigChangeCBEventHandler APConfigChangeCB;

        public void GetAPState(out SBActiveProtection_StateEnum APState, out SBActiveProtection_StatusEnum APstatus)
        {
            APState = state;
            APstatus = status;
        }

        public void GetConfig(out string ConfigXml) { ConfigXml = config; }

        /// <summary>Any client's SetConfig; the host side calls it to act as another client.</summary>
        public void SetConfig(string ConfigXml)
        {
            config = ConfigXml;
            APConfigChangeCB?.Invoke();
        }

        /// <summary>
        /// Answers the prompt named by msgId: an answer the prompt does not allow (its Is…Ok flags) fails,
        /// an unknown or already answered prompt gives Unspecified; the answer is reported.
        /// </summary>
        public void APPromptAnswer(string msgId, SBActiveProtection_PromptAnswerEnum Answer, string userName, out SBActiveProtection_ActionResultEnum result)
        {
            if (!prompts.TryGetValue(msgId, out var prompt))
            {
                result = SBActiveProtection_ActionResultEnum.SBActiveProtection_ActionResultUnspecified;
                return;
            }
            prompts.Remove(msgId);
            var allowed = (string)prompt.Attribute("Is" + Answer.ToString().Substring("SBActiveProtection_PromptAnswer".Length) + "Ok");
            result = allowed == "false"
                ? Answer == SBActiveProtection_PromptAnswerEnum.SBActiveProtection_PromptAnswerQuarantine
                    ? SBActiveProtection_ActionResultEnum.SBActiveProtection_ActionResultUnableToQuarantine
                    : SBActiveProtection_ActionResultEnum.SBActiveProtection_ActionResultUnableToKillProcess
                : SBActiveProtection_ActionResultEnum.SBActiveProtection_ActionResultSuccess;
            prompt.Add(new XElement("FinalDispositionInfo", new XAttribute("PromptAnswerEnum", (int)Answer),
                new XAttribute("ActionResultEnum", (int)result), new XAttribute("UserName", userName ?? "")));
            APReportingCB?.Invoke(prompt.ToString());
        }

        public void EnableAP() { SetState(SBActiveProtection_StateEnum.SBActiveProtection_StateEnabled); }
        public void DisableAP() { SetState(SBActiveProtection_StateEnum.SBActiveProtection_StateDisabled); }

        /// <summary>Nonzero snoozes a running engine; zero wakes a snoozed one.</summary>
        public void SnoozeAP(sbyte snooze)
        {
            if (snooze != 0 && state == SBActiveProtection_StateEnum.SBActiveProtection_StateEnabled)
                SetState(SBActiveProtection_StateEnum.SBActiveProtection_StateSnoozed);
            else if (snooze == 0 && state == SBActiveProtection_StateEnum.SBActiveProtection_StateSnoozed)
                SetState(SBActiveProtection_StateEnum.SBActiveProtection_StateEnabled);
        }

        /// <summary>Publishes the event; an APEvent with a MsgID becomes a prompt to answer.</summary>
        public void APSimulatePublishingEvent(string APEventXML)
        {
            var apEvent = XElement.Parse(APEventXML);
            var msgId = (string)apEvent.Attribute("MsgID");
            if (msgId != null)
                prompts[msgId] = apEvent;
            APPublishingCB?.Invoke(APEventXML);
        }

        public void SetAPLoggingState(sbyte enable, out uint result)
        {
            logging = enable;
            result = 0;
        }

        public void GetAPLoggingState(out sbyte enable) { enable = logging; }

        public void AddPid(uint Pid, out uint result) { result = pids.Add(Pid) ? 0u : 1u; }

        /// <summary>The engine protects only when enabled: its status is OK then, Unspecified otherwise.</summary>
        private void SetState(SBActiveProtection_StateEnum newState)
        {
            if (state == newState)
                return;
            state = newState;
            APStateChangeCB?.Invoke(state);
            var newStatus = state == SBActiveProtection_StateEnum.SBActiveProtection_StateEnabled
                ? SBActiveProtection_StatusEnum.SBActiveProtection_StatusOK : SBActiveProtection_StatusEnum.SBActiveProtection_StatusUnspecified;
            if (newStatus != status)
            {
                status = newStatus;
                APStatusChangeCB?.Invoke(status);
            }
        }
    }
}
