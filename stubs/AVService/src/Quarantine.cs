// Stand-in for the AV service's quarantine object (NorveLin.SBQuarantineClass): moves files (or stores
// buffers) into a quarantine folder under a new id, each with a record in the shape QuarantineRecord reads,
// restores, deletes and purges them, and raises QuarantineStateChangeCB on every change.
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Xml;
using System.Xml.Linq;
using NorveLin;

namespace AVService.Stub
{
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Serves(typeof(SBQuarantineClass))]
    public class Quarantine : SBQuarantine
    {
        private string lastId = string.Empty;

        public event _ISBQuarantineEvents_QuarantineStateChangeCBEventHandler QuarantineStateChangeCB;

        private static string Folder => Directory.CreateDirectory(Path.Combine(ServiceHost.DataFolder, "Quarantine")).FullName;

        private static string Item(string quarantineId, string extension) => Path.Combine(Folder, quarantineId + extension);

        public void QuarantineFile(uint ThreatId, string filePath, out string outQId, out SBQuarantine_CleanerEnum CleanerResult)
        {
            QuarantineFile2(SBQuarantine_SourceEnum.SBQuarantine_Source_SCANNER, ThreatId, filePath, out outQId, out CleanerResult);
        }

        public void QuarantineFile2(SBQuarantine_SourceEnum SourceId, uint ThreatId, string filePath, out string outQId, out SBQuarantine_CleanerEnum CleanerResult)
        {
            outQId = Guid.NewGuid().ToString("N");
            try
            {
                File.Move(filePath, Item(outQId, ".bin"));
            }
            catch (Exception e) when (e is IOException || e is UnauthorizedAccessException)
            {
                outQId = string.Empty;
                CleanerResult = SBQuarantine_CleanerEnum.SBQuarantine_CleanerFailed;
                return;
            }
            CleanerResult = Record(outQId, SourceId, ThreatId, filePath, false);
        }

        public unsafe void QuarantineBuffer(SBQuarantine_SourceEnum SourceId, uint ThreatId, string fileName, ref byte pBuffer, uint uBufLen, out string outQId, out SBQuarantine_CleanerEnum CleanerResult)
        {
            var content = new byte[uBufLen];
            fixed (byte* buffer = &pBuffer)
                Marshal.Copy((IntPtr)buffer, content, 0, content.Length);
            outQId = Guid.NewGuid().ToString("N");
            File.WriteAllBytes(Item(outQId, ".bin"), content);
            CleanerResult = Record(outQId, SourceId, ThreatId, fileName, true);
        }

        public void GetQuarantineRecord(string quarantineId, out string outQuarantineContents)
        {
            outQuarantineContents = File.ReadAllText(Item(quarantineId, ".xml"));
        }

        /// <summary>The id of the item last worked on.</summary>
        public void QueryQuarantineID(ref string outQuarantineId) { outQuarantineId = lastId; }

        /// <summary>Restores to the original path, or into the folder given.</summary>
        public void UnquarantineThreat(string quarantineId, string folder, sbyte MoveToAlwaysAllowed, uint ClientPID)
        {
            var original = (string)XElement.Load(Item(quarantineId, ".xml")).Attribute("quarantineLocation");
            File.Move(Item(quarantineId, ".bin"), string.IsNullOrEmpty(folder) ? original : Path.Combine(folder, Path.GetFileName(original)));
            File.Delete(Item(quarantineId, ".xml"));
            Changed(quarantineId, SBQuarantine_ActionEnum.SBQuarantine_Action_UNQ);
        }

        public void DeleteQuarantinedThreat(string quarantineId)
        {
            File.Delete(Item(quarantineId, ".bin"));
            File.Delete(Item(quarantineId, ".xml"));
            Changed(quarantineId, SBQuarantine_ActionEnum.SBQuarantine_Action_DFQ);
        }

        public void PurgeQuarantine(uint maxQuarantineAgeDays)
        {
            foreach (var record in Directory.GetFiles(Folder, "*.xml"))
            {
                if ((DateTime)XElement.Load(record).Attribute("dateTimeStampUTC") >= DateTime.UtcNow.AddDays(-maxQuarantineAgeDays))
                    continue;
                var quarantineId = Path.GetFileNameWithoutExtension(record);
                File.Delete(Item(quarantineId, ".bin"));
                File.Delete(record);
                Changed(quarantineId, SBQuarantine_ActionEnum.SBQuarantine_Action_Purge);
            }
        }

        private SBQuarantine_CleanerEnum Record(string quarantineId, SBQuarantine_SourceEnum source, uint threatId, string location, bool bufferOnly)
        {
            new XElement("SBCSQuarantineRecordXML", new XAttribute("quarantineId", quarantineId), new XAttribute("threatId", (int)threatId),
                new XAttribute("name", Path.GetFileName(location)), new XAttribute("quarantineLocation", location),
                new XAttribute("dateTimeStampUTC", XmlConvert.ToString(DateTime.UtcNow, XmlDateTimeSerializationMode.Utc)),
                new XElement("BufferOnly", bufferOnly), new XElement("Source", (int)source)).Save(Item(quarantineId, ".xml"));
            Changed(quarantineId, SBQuarantine_ActionEnum.SBQuarantine_Action_QRN);
            return SBQuarantine_CleanerEnum.SBQuarantine_CleanerCompleted;
        }

        private void Changed(string quarantineId, SBQuarantine_ActionEnum action)
        {
            lastId = quarantineId;
            QuarantineStateChangeCB?.Invoke(quarantineId, action, SBQuarantine_CleanerEnum.SBQuarantine_CleanerCompleted);
        }
    }
}
