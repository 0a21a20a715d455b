// Stand-in for the AV service's LanGuard (patch management) object, NorveLin.SBLanGuardClass: scans
// the shipped list of patches for those not installed, installs (remediates) them, updates its
// definitions, each on a worker thread with the state callback; holds the Windows Update settings.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Xml.Linq;
using NorveLin;

namespace AVService.Stub
{
    [Serves(typeof(SBLanGuardClass))]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class LanGuard : ISBLanGuard, SBLanGuard
    {
        private readonly XElement patches = XElement.Load(Path.Combine(ServiceHost.ShippedDataFolder, "LanGuard.Patches.xml"));
        private readonly HashSet<string> installed = new HashSet<string>();
        private string config = File.ReadAllText(Path.Combine(ServiceHost.ShippedDataFolder, "LanGuard.Config.xml"));
        private string definitionsDate;
        private SBLanGuard_StateEnum state = SBLanGuard_StateEnum.SBLanGuard_StateIdle;
        private sbyte rebootRequired;
        private string lastScanResultsPath = "";
        private XElement[] missing = new XElement[0];
        private bool busy;
        private bool workerIsScan;
        private volatile bool stop;
        private sbyte updatesEnabled;
        private AutomaticUpdatesNotificationLevel notificationLevel;
        private AutomaticUpdatesScheduledInstallationDay installDay;
        private int installTime;

        public LanGuard() { definitionsDate = (string)patches.Attribute("DefinitionsDate"); }

        public event _ISBLanGuardEvents_NewLanGuardStateEventHandler NewLanGuardState;
        public event _ISBLanGuardEvents_LanGuardConfigChangeCBEventHandler LanGuardConfigChangeCB;

        public void GetConfig(out string ConfigXml) { ConfigXml = config; }

        /// <summary>Any client's SetConfig; the host side calls it to act as another client.</summary>
        public void SetConfig(string ConfigXml)
        {
            config = ConfigXml;
            LanGuardConfigChangeCB?.Invoke();
        }

        public void GetLanGuardVersion(out string version, out string build)
        {
            version = (string)patches.Attribute("Version");
            build = (string)patches.Attribute("Build");
        }

        public void GetLastScanResultsPath(out string LastScanResultsPath) { LastScanResultsPath = lastScanResultsPath; }

        /// <summary>Takes the definitions of today.</summary>
        public void UpdateAgent()
        {
            Run(false, SBLanGuard_StateEnum.SBLanGuard_StateUpdateStarted, SBLanGuard_StateEnum.SBLanGuard_StateUpdateComplete,
                SBLanGuard_StateEnum.SBLanGuard_StateUpdateFailed, () => { Step(); definitionsDate = DateTime.Now.ToString("yyyy-MM-dd"); });
        }

        public void LaunchScan(string profile)
        {
            Run(true, SBLanGuard_StateEnum.SBLanGuard_StateScanStarted, SBLanGuard_StateEnum.SBLanGuard_StateScanComplete,
                SBLanGuard_StateEnum.SBLanGuard_StateScanCancelled, () => Scan(profile));
        }

        public void LaunchScanPostRemediation(string profile)
        {
            Run(true, SBLanGuard_StateEnum.SBLanGuard_StateScanPostRemediationStarted, SBLanGuard_StateEnum.SBLanGuard_StateScanPostRemediationComplete,
                SBLanGuard_StateEnum.SBLanGuard_StateScanPostRemediationFailed, () => Scan(profile));
        }

        /// <summary>Installs the patches named in the list (ids separated by commas, semicolons or spaces).</summary>
        public void RemediatePatches(string patchesToDeploy)
        {
            Remediate(patchesToDeploy.Split(new[] { ',', ';', ' ', '\n', '\r', '\t' }, StringSplitOptions.RemoveEmptyEntries));
        }

        /// <summary>Installs the patches found missing in a scan results file.</summary>
        public void RemediateScanResults(string pathToScanResults)
        {
            Remediate(XElement.Load(pathToScanResults).Elements("Patch").Select(p => (string)p.Attribute("Id")).ToArray());
        }

        public void StopAllScans() { Stop(true); }

        public void StopAllRemediationOperations() { Stop(false); }

        public void GetScanState(out SBLanGuard_StateEnum ScanState, out sbyte RebootRequired)
        {
            ScanState = state;
            RebootRequired = rebootRequired;
        }

        public void GetUpdateCounts(out uint UpdateCount, out uint HiddenUpdateCount, out uint CriticalUpdateCount, out uint TotalUpdateCount, out uint RebootUpdateCount)
        {
            var found = missing;
            UpdateCount = (uint)found.Count(p => !(bool)p.Attribute("Hidden"));
            HiddenUpdateCount = (uint)found.Count(p => (bool)p.Attribute("Hidden"));
            CriticalUpdateCount = (uint)found.Count(p => (bool)p.Attribute("Critical"));
            TotalUpdateCount = (uint)found.Length;
            RebootUpdateCount = (uint)found.Count(p => (bool)p.Attribute("Reboot"));
        }

        public void GetLanGuardDefinitionsVersion(out string version, out string date, out string data_dir)
        {
            version = (string)patches.Attribute("DefinitionsVersion");
            date = definitionsDate;
            data_dir = ServiceHost.ShippedDataFolder;
        }

        public void GetWindowsUpdateSettings(out sbyte Enabled, out AutomaticUpdatesNotificationLevel NotificationLevel, out sbyte ReadOnly, out sbyte Required, out AutomaticUpdatesScheduledInstallationDay InstallDay, out int InstallTime)
        {
            Enabled = updatesEnabled;
            NotificationLevel = notificationLevel;
            ReadOnly = 0;
            Required = 0;
            InstallDay = installDay;
            InstallTime = installTime;
        }

        public void SetWindowsUpdateSettings(sbyte enable, AutomaticUpdatesNotificationLevel NotificationLevel, AutomaticUpdatesScheduledInstallationDay InstallDay, int InstallTime)
        {
            updatesEnabled = enable;
            notificationLevel = NotificationLevel;
            installDay = InstallDay;
            installTime = InstallTime;
        }

        /// <summary>Checks each shipped patch; the ones not installed go to a new results file.</summary>
        private void Scan(string profile)
        {
            var found = new List<XElement>();
            foreach (var patch in patches.Elements("Patch"))
            {
                Step();
                if (!installed.Contains((string)patch.Attribute("Id")))
                    found.Add(patch);
            }
            var path = Path.Combine(ServiceHost.DataFolder, "LanGuardScan." + DateTime.Now.Ticks + ".xml");
            new XElement("ScanResults", new XAttribute("Profile", profile ?? ""), found).Save(path);
            missing = found.ToArray();
            lastScanResultsPath = path;
        }

        private void Remediate(string[] ids)
        {
            Run(false, SBLanGuard_StateEnum.SBLanGuard_StateRemediationStarted, SBLanGuard_StateEnum.SBLanGuard_StateRemediationComplete,
                SBLanGuard_StateEnum.SBLanGuard_StateRemediationCancelled, () =>
                {
                    foreach (var patch in patches.Elements("Patch").Where(p => ids.Contains((string)p.Attribute("Id"))))
                    {
                        Step();
                        installed.Add((string)patch.Attribute("Id"));
                        if ((bool)patch.Attribute("Reboot"))
                            rebootRequired = 1;
                    }
                });
        }

        /// <summary>One operation at a time, on a worker thread: Started, then Complete, or the cancelled state when stopped.</summary>
        private void Run(bool isScan, SBLanGuard_StateEnum started, SBLanGuard_StateEnum complete, SBLanGuard_StateEnum cancelled, Action work)
        {
            lock (patches)
            {
                if (busy)
                    throw new COMException("A LanGuard operation is running.");
                busy = true;
                stop = false;
                workerIsScan = isScan;
                SetState(started);
                new Thread(() =>
                {
                    var end = complete;
                    try
                    {
                        work();
                    }
                    catch (OperationCanceledException)
                    {
                        end = cancelled;
                    }
                    lock (patches)
                        busy = false;
                    SetState(end);
                }) { IsBackground = true }.Start();
            }
        }

        private void Step()
        {
            Thread.Sleep(50);
            if (stop)
                throw new OperationCanceledException();
        }

        private void Stop(bool scans)
        {
            lock (patches)
                if (busy && workerIsScan == scans)
                    stop = true;
        }

        private void SetState(SBLanGuard_StateEnum newState)
        {
            state = newState;
            NewLanGuardState?.Invoke(state, rebootRequired);
        }
    }
}
