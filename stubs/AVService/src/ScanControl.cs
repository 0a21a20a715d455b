// Stand-in for the AV service's scan control object (NorveLin.SBScanControlClass): scans the files of the
// folders its configuration names for a scan type (or the path given to ScanFile) for the EICAR test string,
// on a worker thread, keeps state, counts and results files, cleans through the quarantine stand-in, and
// raises the scan callbacks on every change.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Xml.Linq;
using NorveLin;

namespace AVService.Stub
{
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Serves(typeof(SBScanControlClass))]
    public class ScanControl : SBScanControl
    {
        /// <summary>The anti-virus test string: content holding it is a threat.</summary>
        internal const string Eicar = @"X5O!P%@AP[4\PZX54(P^)7CC)7}$" + "EICAR-STANDARD-ANTIVIRUS-TEST-FILE!$H+H*";
        internal const uint EicarThreatId = 1;
        internal const string EicarThreatName = "EICAR-Test-File";
        internal static readonly Encoding Bytes = Encoding.GetEncoding(28591);

        private string config = File.ReadAllText(Path.Combine(ServiceHost.ShippedDataFolder, "ScanControl.Config.xml"));
        private readonly ManualResetEvent running = new ManualResetEvent(true);
        private volatile SBScanControl_StateEnum state;
        private volatile bool aborted;
        private Thread worker;
        private SBScanControl_ScanTypeEnum scanType;
        private sbyte isManual, bootTimeRegistered;
        private uint filesScanned, fileRisks, currentSeconds, previousSeconds;
        private string lastResultsPath = string.Empty;

        public event _ISBScanControlEvents_CleanerProgressCBEventHandler CleanerProgressCB;
        public event _ISBScanControlEvents_ScanControlConfigChangeCBEventHandler ScanControlConfigChangeCB;
        public event _ISBScanControlEvents_ScanProgressDetailsCB_ExEventHandler ScanProgressDetailsCB_Ex;
        public event _ISBScanControlEvents_ScanProgressStateCBEventHandler ScanProgressStateCB;

        public void GetConfig(out string ConfigXml) { ConfigXml = config; }

        public void SetConfig(string ConfigXml)
        {
            config = ConfigXml;
            ScanControlConfigChangeCB?.Invoke();
        }

        public void GetScanState(out SBScanControl_StateEnum ScanState, out sbyte RebootRequired)
        {
            ScanState = state;
            RebootRequired = 0;
        }

        public void GetCurrentScanType(out SBScanControl_ScanTypeEnum ScanType, out sbyte IsManual)
        {
            ScanType = scanType;
            IsManual = isManual;
        }

        /// <summary>The eighth and ninth values are the current and previous scan times in seconds.</summary>
        public void GetScanCounts(out uint fileCountScanned, out uint fileRisksFound, out uint registryCountScanned, out uint registryRisksFound,
            out uint processCountScanned, out uint processRisksFound, out uint traceCountThisScan, out uint traceCountLastScan, out uint compliance,
            out uint cookieCountScanned, out uint cookieRisksFound)
        {
            fileCountScanned = filesScanned;
            traceCountThisScan = fileRisksFound = fileRisks;
            registryCountScanned = registryRisksFound = processCountScanned = processRisksFound = cookieCountScanned = cookieRisksFound = 0;
            traceCountLastScan = currentSeconds;
            compliance = previousSeconds;
        }

        public void GetLastScanResultsPath(out string LastScanResultsPath) { LastScanResultsPath = lastResultsPath; }

        /// <summary>The first start time of an enabled schedule after now.</summary>
        public void GetNextScheduledScanDateTime(out SBScanControl_ScanTypeEnum ScanType, out string NextScanDateTime)
        {
            var next = (from schedule in XElement.Parse(config).Descendants("ScanSchedule")
                        where (bool?)schedule.Attribute("Enabled") == true
                        from day in Enumerable.Range(0, 8).Select(d => DateTime.Today.AddDays(d))
                        where (bool?)schedule.Attribute("Enable" + day.DayOfWeek.ToString().Substring(0, 3)) == true
                        let start = day + TimeSpan.Parse((string)schedule.Attribute("StartTime"))
                        where start > DateTime.Now
                        orderby start
                        select new { start, type = (int)schedule.Attribute("ScanType") }).FirstOrDefault();
            ScanType = (SBScanControl_ScanTypeEnum)(next?.type ?? 0);
            NextScanDateTime = next?.start.ToString("s") ?? string.Empty;
        }

        public void GetBootTimeRegistrationStatus(out sbyte RegistrationStatus) { RegistrationStatus = bootTimeRegistered; }

        public void RegisterBootTimeScanner() { bootTimeRegistered = 1; }

        public void UnRegisterBootTimeScanner() { bootTimeRegistered = 0; }

        /// <summary>Fourteen hex digits of the SHA-1 of the file's content.</summary>
        public void GetFileSignature(string path, out string signature)
        {
            using (var sha = SHA1.Create())
                signature = BitConverter.ToString(sha.ComputeHash(File.ReadAllBytes(path)), 0, 7).Replace("-", "");
        }

        public void Scan(SBScanControl_ScanTypeEnum ScanType) { Start(ScanType); }

        public void ScanImpersonate(SBScanControl_ScanTypeEnum ScanType, uint ClientPID) { Start(ScanType); }

        public void ScanFile(string path, out uint RiskCount)
        {
            scanType = SBScanControl_ScanTypeEnum.SBScanControl_ScanTypeRightClick;
            isManual = 1;
            Run(new[] { path });
            RiskCount = fileRisks;
        }

        public void Pause()
        {
            if (worker == null || !worker.IsAlive)
                return;
            running.Reset();
            SetState(SBScanControl_StateEnum.SBScanControl_StatePaused);
        }

        public void Resume()
        {
            if (state != SBScanControl_StateEnum.SBScanControl_StatePaused)
                return;
            SetState(SBScanControl_StateEnum.SBScanControl_StateScanFiles);
            running.Set();
        }

        public void Abort()
        {
            aborted = true;
            running.Set();
        }

        public void ResetStickyState()
        {
            if (worker == null || !worker.IsAlive)
                SetState(SBScanControl_StateEnum.SBScanControl_StateIdle);
        }

        /// <summary>Quarantines the files of the threats listed in a results file (the last one when none is given).</summary>
        public void Clean(string path)
        {
            path = string.IsNullOrEmpty(path) ? lastResultsPath : path;
            var results = XDocument.Load(path);
            var items = (from threat in results.Descendants("threat") from trace in threat.Descendants("trace") select new { threat, trace }).ToList();
            SetState(SBScanControl_StateEnum.SBScanControl_StateCleaning);
            for (int i = 0; i < items.Count; i++)
            {
                var threatId = (uint)items[i].threat.Attribute("id");
                var file = (string)items[i].trace.Attribute("dispValue");
                ServiceHost.Component<Quarantine>().QuarantineFile2(SBQuarantine_SourceEnum.SBQuarantine_Source_SCANNER, threatId, file, out var quarantineId, out var result);
                items[i].threat.SetAttributeValue("quarantineId", quarantineId);
                items[i].threat.SetAttributeValue("cleanerResult", (int)result);
                CleanerProgressCB?.Invoke(threatId, (string)items[i].threat.Attribute("name"),
                    (SBThreatDefinitions_TraceEnum)(int)items[i].trace.Attribute("type"), file, (uint)((i + 1) * 100 / items.Count));
            }
            results.Save(path);
            SetState(SBScanControl_StateEnum.SBScanControl_StateCleaningComplete);
        }

        public void DeleteHistoryFile(string path) { File.Delete(path); }

        public void PurgeHistory(SBScanControl_HistoryTypeEnum HistoryType)
        {
            foreach (var file in Directory.GetFiles(HistoryFolder(HistoryType)))
                File.Delete(file);
        }

        private static string HistoryFolder(SBScanControl_HistoryTypeEnum type) =>
            Directory.CreateDirectory(Path.Combine(ServiceHost.DataFolder, "History", ((int)type).ToString())).FullName;

        private void Start(SBScanControl_ScanTypeEnum type)
        {
            if (worker != null && worker.IsAlive)
                return;
            scanType = type;
            isManual = 1;
            var paths = XElement.Parse(config).Descendants("ScanSetting")
                .Where(setting => (int?)setting.Attribute("ScanType") == (int)type)
                .SelectMany(setting => setting.Elements("PathToScan")).Select(p => p.Value).ToList();
            worker = new Thread(() => Run(paths)) { IsBackground = true };
            worker.Start();
        }

        /// <summary>A file that cannot be read is counted as scanned and clean.</summary>
        private static bool IsThreat(string file)
        {
            try { return Bytes.GetString(File.ReadAllBytes(file)).Contains(Eicar); }
            catch (Exception e) when (e is IOException || e is UnauthorizedAccessException) { return false; }
        }

        private void SetState(SBScanControl_StateEnum newState)
        {
            state = newState;
            ScanProgressStateCB?.Invoke(newState, 0);
        }

        private void Run(IEnumerable<string> paths)
        {
            var clock = Stopwatch.StartNew();
            var threats = new XElement("threats");
            filesScanned = fileRisks = 0;
            aborted = false;
            running.Set();
            SetState(SBScanControl_StateEnum.SBScanControl_StateScanningStarted);
            SetState(SBScanControl_StateEnum.SBScanControl_StateScanFiles);
            var files = paths.SelectMany(path => File.Exists(path) ? new[] { path }
                : Directory.Exists(path) ? Directory.EnumerateFiles(path, "*", SearchOption.AllDirectories) : Enumerable.Empty<string>());
            foreach (var file in files)
            {
                running.WaitOne();
                if (aborted)
                    break;
                bool threat = IsThreat(file);
                filesScanned++;
                if (threat)
                {
                    fileRisks++;
                    threats.Add(new XElement("threat", new XAttribute("id", EicarThreatId), new XAttribute("name", EicarThreatName),
                        new XAttribute("category", "Virus"), new XAttribute("canQuarantine", true),
                        new XElement("traces", new XElement("trace", new XAttribute("type", (int)SBThreatDefinitions_TraceEnum.SBThreatDefinitions_TraceFileFullPath),
                            new XAttribute("dispValue", file)))));
                }
                ScanProgressDetailsCB_Ex?.Invoke(state, SBThreatDefinitions_TraceEnum.SBThreatDefinitions_TraceFileFullPath, threat ? EicarThreatName : string.Empty,
                    file, threat ? "Virus" : string.Empty, threat ? EicarThreatId : 0, filesScanned, fileRisks, 0, 0, 0, 0, filesScanned, fileRisks, 0, 0,
                    fileRisks, currentSeconds, (uint)clock.Elapsed.TotalSeconds);
            }
            previousSeconds = currentSeconds;
            currentSeconds = (uint)clock.Elapsed.TotalSeconds;
            var id = Guid.NewGuid().ToString("D");
            var path = Path.Combine(HistoryFolder(SBScanControl_HistoryTypeEnum.SBScanControl_HistoryScanHistory), id + ".xml");
            new XElement("SBCSThreatEngineResults", new XAttribute("version", "1"),
                new XElement("summary", new XAttribute("scanGUID", id), new XAttribute("scanDescription", scanType.ToString()), new XAttribute("scannerAborted", aborted),
                    new XElement("scannerResults", new XElement("numThreats", new XAttribute("found", fileRisks)),
                        new XElement("numTracesScanned", new XAttribute("files", filesScanned), new XAttribute("total", filesScanned)),
                        new XElement("numTracesFound", new XAttribute("files", fileRisks), new XAttribute("total", fileRisks)))),
                threats).Save(path);
            lastResultsPath = path;
            SetState(aborted ? SBScanControl_StateEnum.SBScanControl_StateAborted : SBScanControl_StateEnum.SBScanControl_StateScanResults);
        }
    }
}
