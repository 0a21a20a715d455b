/*
 * Exercises the quarantine, email AV, logger and service controllers against the same service host
 * as the scan tests. Where a test checks an event, it subscribes, makes one call and detaches. It
 * then asserts both the returned value and the event payload.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using DataModel.Controllers.EmailAV;
using DataModel.Controllers.Logger;
using Interfaces.Service;
using Serialization.Application.Manage.Quarantine;
using Xunit;
using Mail = Services.Controllers.EmailAV.EmailAV;
using Quarantine = Services.Controllers.Quarantine.Quarantine;
using Logger = Services.Controllers.Logger.Logger;
using Service = Services.Controllers.Service.Service;

namespace Security.Tests
{
    [Collection("AV service")]
    public class ServiceComponentTests
    {
        [Fact]
        public void QuarantineMovesTheFileAwayKeepsItsRecordAndRestoresIt()
        {
            var file = Path.Combine(ScanControlTests.Folder("content"), "file0.txt");
            Interfaces.Quarantine.StateEventArgs change = null;
            EventHandler<Interfaces.Quarantine.StateEventArgs> handler = (o, e) => change = e;
            Quarantine.Instance.StateChanged += handler;

            // The 7 passed here is read back as the record's ThreatId, and QuarantineLocation
            // holds the file's original path, which the restore writes back to.
            var result = Quarantine.Instance.QuarantineFile(7, file);
            Assert.Equal(DataModel.Controllers.Quarantine.CleanerResult.Completed, result.Result);
            Assert.False(File.Exists(file));
            Assert.Equal(result.QuarantineId, change.State.QuarantineId);
            Assert.Equal(DataModel.Controllers.Quarantine.Action.Quarantine, change.State.Status);
            var record = Infrastructure.XmlUtils.Deserialize<QuarantineRecord>(Quarantine.Instance.GetQuarantineRecord(result.QuarantineId));
            Assert.Equal(file, record.QuarantineLocation);
            Assert.Equal(7, record.ThreatId);

            // With these arguments the file must reappear at its original path with its content
            // intact, and StateChanged must report Unquarantine.
            Quarantine.Instance.UnquarantineThreat(result.QuarantineId, string.Empty, false);
            Quarantine.Instance.StateChanged -= handler;
            Assert.Equal("content", File.ReadAllText(file));
            Assert.Equal(DataModel.Controllers.Quarantine.Action.Unquarantine, change.State.Status);
        }

        [Fact]
        public void BadUrlsAreFoundInTextAndNoneInCleanText()
        {
            // Only the bad.example URL is expected in the BadUrl list; with only the good URL the
            // returned element has no children.
            var found = XElement.Parse(Mail.Instance.ScanForBadUrls(TextType.Plain, "see http://www.bad.example/x and https://good.example/y"));
            Assert.Equal(new[] { "http://www.bad.example/x" }, found.Elements("BadUrl").Select(e => e.Value));

            Assert.Empty(XElement.Parse(Mail.Instance.ScanForBadUrls(TextType.Plain, "see https://good.example/y")).Elements());
        }

        [Fact]
        public void AttachmentWithEicarIsQuarantinedAndCleaned()
        {
            var attachment = Encoding.ASCII.GetBytes("head " + ScanControlTests.Eicar);
            string notified = null;
            EventHandler<Interfaces.EmailAV.NotifyEventArgs> handler = (o, e) => notified = e.Event;
            Mail.Instance.Notify += handler;

            // The buffer is passed by reference to its first byte together with its length. The
            // call is expected to rewrite it in place, keeping the 5 bytes of "head " before the
            // test string and reporting 5 as ReplacementBufferSize. Notify must carry the subject
            // as an attribute.
            var result = Mail.Instance.ScanAttachmentBuffer(ref attachment[0], (uint)attachment.Length, "a.txt", "2026-01-01", "subject");
            Mail.Instance.Notify -= handler;

            Assert.Equal(DataModel.Controllers.EmailAV.Action.Quarantined, result.Action);
            Assert.Equal(5u, result.ReplacementBufferSize);
            Assert.Equal("head ", Encoding.ASCII.GetString(attachment, 0, 5));
            Assert.NotEmpty(result.NotificationText);
            Assert.Contains("subject=\"subject\"", notified);
        }

        [Fact]
        public void LoggerSettingsRoundTripAndMessagesReachItsFile()
        {
            // Set then read back: LogLevel Verbose, RolloverSize 7 and RolloverFileCount 3. A
            // Verbose message logged at that level must reach LogFilePath.
            Logger.Instance.LogLevel = LogLevel.Verbose;
            Logger.Instance.RolloverSize = 7;
            Logger.Instance.RolloverFileCount = 3;
            Logger.Instance.Log(LogLevel.Verbose, "tests", "logger", "a verbose message");

            Assert.Equal(new object[] { LogLevel.Verbose, 7u, 3u }, new object[] { Logger.Instance.LogLevel, Logger.Instance.RolloverSize, Logger.Instance.RolloverFileCount });
            Assert.Contains("a verbose message", File.ReadAllText(Logger.Instance.LogFilePath));
        }

        [Fact]
        public void PrivateConfigIsReadBackAndItsChangeNamesTheFile()
        {
            PrivateConfigChangedEventArgs change = null;
            EventHandler<PrivateConfigChangedEventArgs> handler = (o, e) => change = e;
            Service.Instance.PrivateConfigChanged += handler;
            // PrivateConfigChanged must carry the file name given here, and GetPrivateConfig must
            // return the same XML text unchanged.
            Service.Instance.SetPrivateConfig("Tests.xml", "<Settings a=\"1\" />");
            Service.Instance.PrivateConfigChanged -= handler;

            Assert.Equal("Tests.xml", change.FileName);
            Assert.Equal("<Settings a=\"1\" />", Service.Instance.GetPrivateConfig("Tests.xml"));
        }
    }
}
