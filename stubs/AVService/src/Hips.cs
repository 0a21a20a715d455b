// Stand-in for the AV service's HIPS (host intrusion prevention) object, NorveLin.SBHIPSClass:
// its state, configuration and published events, kept in memory.
using System.IO;
using System.Runtime.InteropServices;
using NorveLin;

namespace AVService.Stub
{
    [Serves(typeof(SBHIPSClass))]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class Hips : ISBHIPS, SBHIPS
    {
        private static readonly string InitialConfig = File.ReadAllText(Path.Combine(ServiceHost.ShippedDataFolder, "Hips.Config.xml"));
        private string config = InitialConfig;
        private SBHIPS_StateEnum state = SBHIPS_StateEnum.SBHIPS_StateRunning;

        public event _ISBHIPSEvents_HIPSConfigChangeCBEventHandler HIPSConfigChangeCB;
        public event _ISBHIPSEvents_HIPSStateChangeCBEventHandler HIPSStateChangeCB;
        public event _ISBHIPSEvents_HIPSPublishingCBEventHandler HIPSPublishingCB;
        public event _ISBHIPSEvents_HIPSReportingCBEventHandler HIPSReportingCB;
        public event _ISBHIPSEvents_HIPSStatsChangeCBEventHandler HIPSStatsChangeCB;

        public void GetConfig(out string ConfigXml) { ConfigXml = config; }

        /// <summary>Any client's SetConfig; the host side calls it to act as another client.</summary>
        public void SetConfig(string ConfigXml)
        {
            config = ConfigXml;
            HIPSConfigChangeCB?.Invoke();
        }

        /// <summary>Restores the shipped configuration; the mode sets the state (Save keeps it).</summary>
        public void HIPSResetToDefaults(SBFirewall_DefaultStateEnum fwMode, sbyte DeleteUserDefinedRules)
        {
            SetConfig(InitialConfig);
            if (fwMode == SBFirewall_DefaultStateEnum.SBFirewall_DefaultStateOn) EnableHIPS();
            else if (fwMode == SBFirewall_DefaultStateEnum.SBFirewall_DefaultStateOff) DisableHIPS();
        }

        public void GetHIPSState(out SBHIPS_StateEnum HIPSState) { HIPSState = state; }

        public void EnableHIPS() { SetState(SBHIPS_StateEnum.SBHIPS_StateRunning); }

        public void DisableHIPS() { SetState(SBHIPS_StateEnum.SBHIPS_StateStopped); }

        /// <summary>Publishes the event, reports it and tells that the statistics changed (no call reads them).</summary>
        public void HIPSSimulatePublishingEvent(string HIPSEventXML)
        {
            HIPSPublishingCB?.Invoke(HIPSEventXML);
            HIPSReportingCB?.Invoke(HIPSEventXML);
            HIPSStatsChangeCB?.Invoke();
        }

        private void SetState(SBHIPS_StateEnum newState)
        {
            if (state == newState)
                return;
            state = newState;
            HIPSStateChangeCB?.Invoke(state);
        }
    }
}
