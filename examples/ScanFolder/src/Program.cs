/*
 * Runs a custom scan of one folder and prints what the scanner reports. It checks the argument,
 * starts the AV service host, and rewrites the scanner's configuration so the custom scan's only
 * path is that folder. It then subscribes to progress events, starts the scan, blocks until a
 * results or aborted state arrives, and prints the counts.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Xml.Linq;
using DataModel.Controllers.ScanControl;
using Scanner = Services.Controllers.ScanControl.ScanControl;

namespace ScanFolder
{
    /// <summary>Scans the folder named on the command line for threats and prints what the scanner reports.</summary>
    internal static class Program
    {
        private static int Main(string[] args)
        {
            if (args.Length != 1)
            {
                Console.Error.WriteLine("usage: ScanFolder.exe <folder>");
                // The exit code is 2 for wrong usage, 1 for a missing folder and 0 after a scan.
                return 2;
            }
            if (!Directory.Exists(args[0]))
            {
                Console.Error.WriteLine("ScanFolder: no such folder: " + args[0]);
                return 1;
            }

            // The AV service runs before the product's UI; here the stand-in plays it.
            AVService.Stub.ServiceHost.Start();

            // A custom scan scans the folders that the scanner's configuration gives for it.
            var config = XElement.Parse(Scanner.Instance.Configuration);
            // Single throws when the configuration has no custom ScanSetting or has more than one,
            // and the int cast throws when ScanType is absent.
            var custom = config.Descendants("ScanSetting").Single(s => (int)s.Attribute("ScanType") == (int)ScanType.Custom);
            // Removes every earlier path so that only this folder is scanned. Using the full path
            // makes the result independent of the current directory.
            custom.Elements("PathToScan").Remove();
            custom.Add(new XElement("PathToScan", Path.GetFullPath(args[0])));
            Scanner.Instance.Configuration = config.ToString();

            var finished = new ManualResetEventSlim();
            // Handlers are added before Scan is called, so no early state change is missed.
            Scanner.Instance.ScanProgressStateChanged += (o, e) =>
            {
                Console.WriteLine("state: " + e.State.State);
                if (e.State.State == State.ScanResults || e.State.State == State.Aborted)
                    finished.Set();
            };
            // An empty FoundThreatName means no threat was found on that item, so nothing is
            // appended.
            Scanner.Instance.ScanProgressChanged += (o, e) => Console.WriteLine("scanned {0}: {1}{2}", e.ProgressEvent.TotalScanned,
                e.ProgressEvent.ItemData, e.ProgressEvent.FoundThreatName == "" ? "" : "  <- " + e.ProgressEvent.FoundThreatName);

            Scanner.Instance.Scan(ScanType.Custom);
            finished.Wait();

            var counts = Scanner.Instance.ScanCounts;
            Console.WriteLine("files scanned: {0}, threats found: {1}, seconds: {2}", counts.FileCountScanned, counts.FileRisksFound, counts.TotalTimeCurrentScanSeconds);
            Console.WriteLine("results: " + Scanner.Instance.LastScanResultsPath);
            return 0;
        }
    }
}
