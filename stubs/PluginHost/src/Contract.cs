// Stand-in for the plug-in host's contract, which the host program (not in this repository) hands to
// the plug-ins it loads: the engine a scanner checks content with, the scanner the host runs, and the
// notifications a scanner raises to its COM clients.
using System.Runtime.InteropServices;
using PelvaNia.Scanner.Serialization;

namespace PelvaNia.Engine.Interfaces
{
    /// <summary>Checks content for the scanner.</summary>
    [ComVisible(true)]
    [Guid("3A8E5F21-7C4D-4E19-B6A2-90D1C3E5F742")]
    public interface IEngine
    {
        /// <summary>The bad URLs found in the content, as the e-mail AV's bad-URL XML (BadUrls).</summary>
        string ScanForBadUrls(string content);
    }
}

namespace PelvaNia.Scanner
{
    /// <summary>A social network scanner, as the host finds it (MEF export) and runs it.</summary>
    [ComVisible(true)]
    [Guid("6F2B9D14-8E3A-4C57-A1F0-2B7E4D96C853")]
    public interface ISocialNetworkScanner
    {
        /// <summary>Scans the signed-in user's account; the outcome is the Result document.</summary>
        Result Scan();
    }

    /// <summary>What a scanner tells its COM clients while it scans.</summary>
    [ComVisible(true)]
    [Guid("C4D7A2E9-5B16-4F83-9E0C-7A3F1B2D8E64")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IScannerEvent
    {
        [DispId(1)]
        void ScanStarted(string providerName);

        [DispId(2)]
        void ProgressChanged(long itemsScanned, long itemsFound);

        [DispId(3)]
        void ScanCompleted(long itemsScanned, long itemsFound);
    }
}
