/*
 * Checks XmlUtils against four document types: it reads a scan-results file, round-trips a
 * property store and the LanGuard schedule times through Serialize and Deserialize, and saves and
 * then reads back the service configuration.
 */
using System.IO;
using Infrastructure;
using Serialization.PropertyStore;
using Serialization.Scan;
using Serialization.Settings.LanGuard.Configuration;
using Serialization.Settings.Service.Configuration;
using Xunit;

namespace Security.Tests
{
    public class DocumentTests
    {
        [Fact]
        public void ReadsAScanResultsFileAsTheServiceWritesIt()
        {
            // GetTempFileName creates an empty file with a unique name, and WriteAllText then
            // replaces its content.
            var path = System.IO.Path.GetTempFileName();
            // The XML names differ from the model's: scannerAborted reads as IsScanAborted,
            // numThreats as NumberOfThreats, numTracesScanned as TracesScanned and dispValue as
            // DisplayValue, so the asserts check that mapping.
            File.WriteAllText(path,
                "<?xml version=\"1.0\" encoding=\"utf-8\"?><SBCSThreatEngineResults version=\"1\">" +
                "<summary scanGUID=\"g1\" scannerAborted=\"true\"><scannerResults><numThreats found=\"1\" ignored=\"0\" />" +
                "<numTracesScanned files=\"2\" /></scannerResults></summary>" +
                "<threats><threat id=\"7\" name=\"EICAR\"><traces><trace type=\"1\" dispValue=\"C:\\eicar.com\" /></traces></threat></threats>" +
                "</SBCSThreatEngineResults>");
            var results = XmlUtils.ReadDocument<ScanResults>(path);
            Assert.True(results.Summary.IsScanAborted);
            Assert.Equal(1, results.Summary.ScannerResults.NumberOfThreats.Found);
            Assert.Equal(2, results.Summary.ScannerResults.TracesScanned.Files);
            Assert.Equal(@"C:\eicar.com", results.Threats[0].Traces[0].DisplayValue);
        }

        [Fact]
        public void PropertyStoreSurvivesSerializeAndDeserialize()
        {
            var store = new PropertyStore { NVPairs = new[] { new NVPair { Name = "BatchSize", Value = "25" } } };
            // Deserialize reads back the XML text that Serialize produces, so a name or value that
            // either side loses fails the asserts.
            var back = XmlUtils.Deserialize<PropertyStore>(XmlUtils.Serialize(store));
            Assert.Equal("BatchSize", back.NVPairs[0].Name);
            Assert.Equal("25", back.NVPairs[0].Value);
        }

        [Fact]
        public void SavedSettingsDocumentIsReadBack()
        {
            var path = System.IO.Path.GetTempFileName();
            XmlUtils.SaveDocument(new ServiceConfiguration { FileCount = 4, LastLoggedInUser = "ann" }, path);
            var back = XmlUtils.ReadDocument<ServiceConfiguration>(path);
            Assert.Equal(4, back.FileCount);
            Assert.Equal("ann", back.LastLoggedInUser);
        }

        [Fact]
        public void LanGuardScheduleTimesAreReadAndWrittenBack()
        {
            var config = XmlUtils.Deserialize<LanGuardConfiguration>(
                "<LanGuardConfig NextScheduledScanDateTime=\"2026-12-20T02:00:00\" NextScheduledRemediationDateTime=\"2026-12-21T03:30:00\" />");
            var back = XmlUtils.Deserialize<LanGuardConfiguration>(XmlUtils.Serialize(config));
            // The times carry no offset, and DateTime equality compares ticks only, so these hold
            // whatever Kind the deserialized values have.
            Assert.Equal(new System.DateTime(2026, 12, 20, 2, 0, 0), back.NextScheduledScanDateTime);
            Assert.Equal(new System.DateTime(2026, 12, 21, 3, 30, 0), back.NextScheduledRemediationDateTime);
        }
    }
}
