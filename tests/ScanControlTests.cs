/*
 * Drives the shared ScanControl singleton through custom and right-click scans of temporary
 * folders. The tests check the reported states, progress, counts, result file, cleaning, file
 * signatures and configuration events. Folder writes each given string to its own fileN.txt in a
 * new temp folder. ScanCustom points the Custom scan setting of the scanner's XML configuration at
 * that folder, subscribes to state and progress events, starts the scan and blocks until
 * ScanResults or Aborted. Because every test shares the scanner, handlers are detached after use,
 * and counts read afterwards describe the latest scan.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Xml.Linq;
using DataModel.Controllers.ScanControl;
using Interfaces.ScanControl;
using Xunit;
using Scanner = Services.Controllers.ScanControl.ScanControl;

namespace Security.Tests
{
    [Collection("AV service")]
    public class ScanControlTests
    {
        /// <summary>
        /// The EICAR antivirus test string, which the scanner must report as a threat; the tests
        /// expect it to be named EICAR-Test-File.
        /// </summary>
        internal const string Eicar = @"X5O!P%@AP[4\PZX54(P^)7CC)7}$" + "EICAR-STANDARD-ANTIVIRUS-TEST-FILE!$H+H*";

        internal static string Folder(params string[] contents)
        {
            // The GUID gives each call a fresh folder, so one test never sees another's files;
            // file0 always holds the first argument, which the threat-path assertions rely on.
            var folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "Security.Tests." + Guid.NewGuid().ToString("N"))).FullName;
            for (int i = 0; i < contents.Length; i++)
                File.WriteAllText(Path.Combine(folder, "file" + i + ".txt"), contents[i]);
            return folder;
        }

        /// <summary>Points the custom scan at the folder and runs it; returns the states seen.</summary>
        private static List<State> ScanCustom(string folder, Action<State> onState = null, List<ScanProgress> progress = null)
        {
            var config = XElement.Parse(Scanner.Instance.Configuration);
            // Single throws unless exactly one ScanSetting carries the Custom ScanType; all of its
            // PathToScan entries are replaced by the one folder, so nothing else is scanned.
            var custom = config.Descendants("ScanSetting").Single(s => (int)s.Attribute("ScanType") == (int)ScanType.Custom);
            custom.Elements("PathToScan").Remove();
            custom.Add(new XElement("PathToScan", folder));
            // Assigning Configuration applies the edited XML before Scan is called.
            Scanner.Instance.Configuration = config.ToString();
            var states = new List<State>();
            var done = new ManualResetEventSlim();
            EventHandler<ScanProgressStateChangedEventArgs> stateChanged = (o, e) =>
            {
                states.Add(e.State.State);
                onState?.Invoke(e.State.State);
                // ScanResults and Aborted both end a scan, so either one releases the wait; every
                // state, ending or not, is recorded first.
                if (e.State.State == State.ScanResults || e.State.State == State.Aborted)
                    done.Set();
            };
            EventHandler<ScanProgressChangedEventArgs> progressChanged = (o, e) => progress?.Add(e.ProgressEvent);
            Scanner.Instance.ScanProgressStateChanged += stateChanged;
            Scanner.Instance.ScanProgressChanged += progressChanged;
            Scanner.Instance.Scan(ScanType.Custom);
            // The twenty-second cap turns a scan that never ends into a failed assertion instead
            // of a hung test.
            Assert.True(done.Wait(TimeSpan.FromSeconds(20)));
            Scanner.Instance.ScanProgressStateChanged -= stateChanged;
            Scanner.Instance.ScanProgressChanged -= progressChanged;
            return states;
        }

        [Fact]
        public void ScanReportsStatesProgressCountsAndResults()
        {
            var progress = new List<ScanProgress>();
            var folder = Folder(Eicar, "clean");
            var states = ScanCustom(folder, progress: progress);

            // Two files give exactly this sequence, with no state repeated.
            Assert.Equal(new List<State> { State.ScanningStarted, State.ScanFiles, State.ScanResults }, states);
            // One progress event per file; only the EICAR file reports a non-empty
            // FoundThreatName.
            Assert.Equal(2, progress.Count);
            Assert.Equal("EICAR-Test-File", progress.Single(p => p.FoundThreatName != "").FoundThreatName);
            var counts = Scanner.Instance.ScanCounts;
            // Read in this order: 2 files scanned, 1 file risk and 1 trace, with zero for
            // processes, registry and cookies.
            Assert.Equal(new uint[] { 2, 1, 1, 0, 0, 0, 0, 0, 0 }, new[] { counts.FileCountScanned, counts.FileRisksFound, counts.TraceCountThisScan,
                counts.ProcessCountScanned, counts.ProcessRisksFound, counts.RegistryCountScanned, counts.RegistryRisksFound, counts.CookieCountScanned, counts.CookieRisksFound });
            Assert.Equal(State.ScanResults, Scanner.Instance.ScanState.State);
            // The results file written for the last scan must agree with the counts and name file0
            // as the single threat trace.
            var results = Infrastructure.XmlUtils.ReadDocument<Serialization.Scan.ScanResults>(Scanner.Instance.LastScanResultsPath);
            Assert.Equal(1, results.Summary.ScannerResults.NumberOfThreats.Found);
            Assert.Equal(2, results.Summary.ScannerResults.TracesScanned.Files);
            Assert.Equal(Path.Combine(folder, "file0.txt"), results.Threats.Single().Traces.Single().DisplayValue);
        }

        [Fact]
        public void AbortStopsARunningScan()
        {
            // Abort is called from inside the state handler as soon as ScanFiles is reported, so
            // the scan stops before any file is counted and FileCountScanned stays 0.
            var states = ScanCustom(Folder(Eicar, "clean"), state => { if (state == State.ScanFiles) Scanner.Instance.Abort(); });

            Assert.Equal(State.Aborted, states.Last());
            Assert.Equal(State.Aborted, Scanner.Instance.ScanState.State);
            Assert.Equal(0u, Scanner.Instance.ScanCounts.FileCountScanned);
        }

        [Fact]
        public void CleanQuarantinesTheThreatsOfTheLastScan()
        {
            var folder = Folder(Eicar, "clean");
            ScanCustom(folder);
            var progress = new List<CleanerProgress>();
            EventHandler<CleanerProgressChangedEventArgs> handler = (o, e) => progress.Add(e.CleanerProgress);
            Scanner.Instance.CleanerProgressChanged += handler;
            Scanner.Instance.CleanMostRecent();
            Scanner.Instance.CleanerProgressChanged -= handler;

            // CleanMostRecent acts on the threats of the scan just run: a single progress event at
            // 100 percent names file0, which is removed while the clean file1 stays.
            Assert.Equal(100u, progress.Single().PercentComplete);
            Assert.Equal(Path.Combine(folder, "file0.txt"), progress.Single().ItemData);
            Assert.False(File.Exists(Path.Combine(folder, "file0.txt")));
            Assert.True(File.Exists(Path.Combine(folder, "file1.txt")));
        }

        [Fact]
        public void ScanFileCountsTheRisksAndIsAManualScan()
        {
            // Two of the three files contain the test string, one after a prefix, so ScanFile is
            // expected to return 2 and to record the scan as RightClick, not scheduled.
            Assert.Equal(2u, Scanner.Instance.ScanFile(Folder(Eicar, "clean", "x" + Eicar)));

            var type = Scanner.Instance.CurrentScanType;
            Assert.Equal(ScanType.RightClick, type.Type);
            Assert.False(type.IsScheduled);
        }

        [Fact]
        public void FileSignatureFollowsTheContent()
        {
            var folder = Folder("one", "two", "one");
            Func<int, string> signature = i => Scanner.Instance.GetFileSignature(Path.Combine(folder, "file" + i + ".txt"));

            // A signature is 14 uppercase hex characters and follows the content only: file0 and
            // file2 both hold "one" and match, while file1 differs.
            Assert.Matches("^[0-9A-F]{14}$", signature(0));
            Assert.NotEqual(signature(0), signature(1));
            Assert.Equal(signature(0), signature(2));
        }

        [Fact]
        public void ConfigurationChangedIsRaisedForAnotherClientsChangeOnlyAndOnceToEachSubscriber()
        {
            var raised = 0;
            var second = 0;
            EventHandler handler = (o, e) => raised++;
            EventHandler other = (o, e) => second++;
            Scanner.Instance.ConfigurationChanged += handler;
            Scanner.Instance.ConfigurationChanged += other;
            var config = XElement.Parse(Scanner.Instance.Configuration);
            config.SetAttributeValue("RemovalText", "set here");
            Scanner.Instance.Configuration = config.ToString();
            // A change set through this client raises nothing.
            Assert.Equal(0, raised);

            config.SetAttributeValue("RemovalText", "set elsewhere");
            // SetConfig on the service component counts as another client's change, so each
            // subscriber must be raised once, and Configuration then shows the new value.
            AVService.Stub.ServiceHost.Component<AVService.Stub.ScanControl>().SetConfig(config.ToString());
            Scanner.Instance.ConfigurationChanged -= handler;
            Scanner.Instance.ConfigurationChanged -= other;

            Assert.Equal(1, raised);
            Assert.Equal(1, second);
            Assert.Equal("set elsewhere", (string)XElement.Parse(Scanner.Instance.Configuration).Attribute("RemovalText"));
        }

        [Fact]
        public void EachHistoryTypeNamesItsOwnPage()
        {
            var types = (HistoryType[])Enum.GetValues(typeof(HistoryType));
            // Compares each value's name with the declared names in order; if two names shared a
            // value, ToString would return one name for both and the sequences would differ.
            Assert.Equal(Enum.GetNames(typeof(HistoryType)), types.Select(t => t.ToString()));
        }

        [Fact]
        public void ScanProgressStateChangedDropsARepeatedState()
        {
            var states = new List<State>();
            EventHandler<ScanProgressStateChangedEventArgs> handler = (o, e) => states.Add(e.State.State);
            Scanner.Instance.ScanProgressStateChanged += handler;
            Scanner.Instance.ScanFile(Folder("clean"));
            // The second reset adds no second Idle, because a state equal to the last one raised
            // is dropped.
            Scanner.Instance.ResetStickyState();
            Scanner.Instance.ResetStickyState();
            Scanner.Instance.ScanProgressStateChanged -= handler;

            Assert.Equal(new List<State> { State.ScanningStarted, State.ScanFiles, State.ScanResults, State.Idle }, states);
        }
    }
}
