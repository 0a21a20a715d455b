using System;
using System.Xml.Serialization;

namespace Serialization.Scan
{
    /// <summary>
    /// ScannerOptions
    /// </summary>
    [Serializable]
    [XmlType("scannerOptions")]
    public sealed class ScannerOptions
    {
        /// <summary>
        /// if true scan all drives.
        /// </summary>
        /// <value><c>true</c> if [scan all local drives]; otherwise, <c>false</c>.</value>
        [XmlAttribute("scanAllLocalDrives")]
        public bool ScanAllLocalDrives
        {
            get;
            set;
        }

        /// <summary>
        /// A bool flag used to not scanning USB Pen drives and Memory Drives Enable \ Disable.
        /// </summary>
        /// <value><c>true</c> if [exclude removable drives]; otherwise, <c>false</c>.</value>
        [XmlAttribute("excludeRemovableDrives")]
        public bool ExcludeRemovableDrives
        {
            // ExcludeRemovableDrives is written as the "excludeRemovableDrives" attribute.
            get;
            set;
        }

        /// <summary>
        /// A bool flag used to skip "format" check while scanning MBR Enable \ Disable. 
        /// </summary>
        /// <value><c>true</c> if [scan files]; otherwise, <c>false</c>.</value>
        [XmlAttribute("scanFiles")]
        public bool ScanFiles
        {
            // The summary describes an MBR check, but the attribute is "scanFiles". Go by the
            // attribute name when mapping XML.
            get;
            set;
        }

        /// <summary>
        /// if true scan all cookies.
        /// </summary>
        /// <value><c>true</c> if [scan cookies]; otherwise, <c>false</c>.</value>
        [XmlAttribute("scanCookies")]
        public bool ScanCookies
        {
            // ScanCookies is written as "scanCookies".
            get;
            set;
        }

        /// <value><c>true</c> if [scan processes]; otherwise, <c>false</c>.</value>
        [XmlAttribute("scanProcesses")]
        public bool ScanProcesses
        {
            // ScanProcesses is written as "scanProcesses".
            get;
            set;
        }

        /// <summary>
        /// A bool flag used to not scanning process threads Enable \ Disable.
        /// </summary>
        /// <value><c>true</c> if [scan process thread]; otherwise, <c>false</c>.</value>
        [XmlAttribute("scanProcessThread")]
        public bool ScanProcessThread
        {
            // ScanProcessThread is written as "scanProcessThread".
            get;
            set;
        }

        /// <value><c>true</c> if [scan registry]; otherwise, <c>false</c>.</value>
        [XmlAttribute("scanRegistry")]
        public bool ScanRegistry
        {
            // ScanRegistry is written as "scanRegistry".
            get;
            set;
        }

        /// <summary>
        /// if true scan all processes.
        /// </summary>
        /// <value><c>true</c> if [scan processes deep]; otherwise, <c>false</c>.</value>
        [XmlAttribute("scanProcessesDeep")]
        public bool ScanProcessesDeep
        {
            // ScanProcessesDeep is a separate flag from scanProcesses; both are stored
            // independently.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether [suspend active threats].
        /// </summary>
        /// <value>
        /// 	<c>true</c> if [suspend active threats]; otherwise, <c>false</c>.
        /// </value>
        [XmlAttribute("suspendActiveThreats")]
        public bool SuspendActiveThreats
        {
            // SuspendActiveThreats is written as "suspendActiveThreats".
            get;
            set;
        }

        /// <summary>
        /// if true scan all other users.
        /// </summary>
        /// <value><c>true</c> if [scan all users]; otherwise, <c>false</c>.</value>
        [XmlAttribute("scanAllUsers")]
        public bool ScanAllUsers
        {
            // ScanAllUsers is written as "scanAllUsers".
            get;
            set;
        }

        /// <summary>
        /// if true a CRC8 is calculated and used during scan to improve scan speed.
        /// </summary>
        /// <value><c>true</c> if [use file name and CRC8]; otherwise, <c>false</c>.</value>
        [XmlAttribute("useFileNameAndCRC8")]
        public bool UseFileNameCrc8
        {
            // The attribute is "useFileNameAndCRC8". DontCalculateCrc8 is stored separately, so
            // both can be true at once.
            get;
            set;
        }

        /// <summary>
        /// A bool flag used to stop CRC calculation even if basic setting is to do so.
        /// </summary>
        /// <value><c>true</c> if [dont calc crc8]; otherwise, <c>false</c>.</value>
        [XmlAttribute("dontCalcCRC8")]
        public bool DontCalculateCrc8
        {
            // The attribute is "dontCalcCRC8". It is not reconciled with UseFileNameCrc8 in this
            // class.
            get;
            set;
        }

        /// <summary>
        /// if true scans in common tactics.
        /// </summary>
        /// <value><c>true</c> if [scan common tactics]; otherwise, <c>false</c>.</value>
        [XmlAttribute("scanCommonTactics")]
        public bool ScanCommonTactics
        {
            // ScanCommonTactics is written as "scanCommonTactics".
            get;
            set;
        }

        /// <summary>
        /// if true scan inside archives.
        /// </summary>
        /// <value><c>true</c> if [scan archives]; otherwise, <c>false</c>.</value>
        [XmlAttribute("scanArchives")]
        public bool ScanArchives
        {
            // ScanArchives is written as "scanArchives".
            get;
            set;
        }

        /// <summary>
        /// if true scan known risky files.
        /// </summary>
        /// <value><c>true</c> if [scan known file types]; otherwise, <c>false</c>.</value>
        [XmlAttribute("scanKnownFileTypes")]
        public bool ScanKnownFileTypes
        {
            // ScanKnownFileTypes is written as "scanKnownFileTypes".
            get;
            set;
        }

        /// <summary>
        /// if true recursive folder scans.
        /// </summary>
        /// <value><c>true</c> if [recursive file scan]; otherwise, <c>false</c>.</value>
        [XmlAttribute("recursiveFileScan")]
        public bool RecursiveFileScan
        {
            // RecursiveFileScan is written as "recursiveFileScan".
            get;
            set;
        }

        /// <summary>
        /// if true scan and display less risky threats
        /// </summary>
        /// <value><c>true</c> if [find low risk threats]; otherwise, <c>false</c>.</value>
        [XmlAttribute("findLowRiskThreats")]
        public bool FindLowRiskThreats
        {
            // FindLowRiskThreats is written as "findLowRiskThreats".
            get;
            set;
        }

        /// <summary>
        /// if true scan stats stored in AVREC.bin
        /// </summary>
        /// <value><c>true</c> if [keep scan record]; otherwise, <c>false</c>.</value>
        [XmlAttribute("keepScanRecord")]
        public bool KeepScanRecord
        {
            // KeepScanRecord is written as "keepScanRecord".
            get;
            set;
        }

        /// <summary>
        /// max file len to be scanned
        /// </summary>
        /// <value>The length of the max check file.</value>
        [XmlAttribute("maxCheckFileLen")]
        public int MaxCheckFileLength
        {
            // The attribute is "maxCheckFileLen" as an int. No unit or range is enforced, and
            // nothing requires it to be at least the minimum.
            get;
            set;
        }

        /// <summary>
        /// min file len to be scanned
        /// </summary>
        /// <value>The length of the min check file.</value>
        [XmlAttribute("minCheckFileLen")]
        public int MinCheckFileLength
        {
            // The attribute is "minCheckFileLen". It is not checked against the maximum.
            get;
            set;
        }

        /// <summary>
        /// if true scans zenvivio suspicious.
        /// </summary>
        /// <value><c>true</c> if [scan zenvivio suspicious]; otherwise, <c>false</c>.</value>
        [XmlAttribute("scanZenvivioSuspicious")]
        public bool ScanZenvivioSuspicious
        {
            // ScanZenvivioSuspicious is written as "scanZenvivioSuspicious".
            get;
            set;
        }

        /// <summary>
        /// if true scans in derivative files.
        /// </summary>
        /// <value><c>true</c> if [scan derivatives]; otherwise, <c>false</c>.</value>
        [XmlAttribute("scanDerivatives")]
        public bool ScanDerivatives
        {
            // ScanDerivatives is written as "scanDerivatives".
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether [scan rootkits].
        /// </summary>
        /// <value><c>true</c> if [scan rootkits]; otherwise, <c>false</c>.</value>
        [XmlAttribute("scanRootkits")]
        public bool ScanRootkits
        {
            // ScanRootkits is written as "scanRootkits". The per-tactic flags below are stored
            // independently of it.
            get;
            set;
        }

        /// <summary>
        /// A bool flag used to scanning inside process memory Enable \ Disable.
        /// </summary>
        /// <value><c>true</c> if [scan process memory]; otherwise, <c>false</c>.</value>
        [XmlAttribute("scanProcessMemory")]
        public bool ScanProcessMemory
        {
            // ScanProcessMemory is written as "scanProcessMemory".
            get;
            set;
        }

        /// <summary>
        /// A bool flag used to scanning Systems modules Enable \ Disable.
        /// </summary>
        /// <value><c>true</c> if [scan system module]; otherwise, <c>false</c>.</value>
        [XmlAttribute("scanSystemModule")]
        public bool ScanSystemModule
        {
            // ScanSystemModule is written as "scanSystemModule".
            get;
            set;
        }

        /// <summary>
        /// A bool flag used to prefix Also scanning Windows modules for rootkit tactics SSDT.
        /// </summary>
        /// <value><c>true</c> if [SSDT]; otherwise, <c>false</c>.</value>
        [XmlAttribute("ssdt")]
        public bool Ssdt
        {
            // The attribute is "ssdt", in lower case.
            get;
            set;
        }

        /// <summary>
        /// A bool flag used to prefix Also scanning Windows modules for rootkit tactics NTDLL EXPORT.
        /// </summary>
        /// <value><c>true</c> if [nt DLL export]; otherwise, <c>false</c>.</value>
        [XmlAttribute("ntdllExport")]
        public bool NtDllExport
        {
            // NtDllExport is written as "ntdllExport".
            get;
            set;
        }

        /// <summary>
        /// A bool flag used to prefix Also scanning Windows modules for rootkit tactics NOTOS EXPORT.
        /// </summary>
        /// <value><c>true</c> if [nt os export]; otherwise, <c>false</c>.</value>
        [XmlAttribute("ntosExport")]
        public bool NtOsExport
        {
            // NtOsExport is written as "ntosExport".
            get;
            set;
        }

        /// <summary>
        /// A bool flag used to prefix Also scanning Windows modules for rootkit tactics HOOK IAT.
        /// </summary>
        /// <value><c>true</c> if [hook iat]; otherwise, <c>false</c>.</value>
        [XmlAttribute("hookIAT")]
        public bool HookIat
        {
            // The attribute is "hookIAT".
            get;
            set;
        }

        /// <summary>
        /// A bool flag used to prefix Also scanning Windows modules for rootkit tactics IDT.
        /// </summary>
        /// <value><c>true</c> if [scan idt]; otherwise, <c>false</c>.</value>
        [XmlAttribute("scanIDT")]
        public bool ScanIdt
        {
            // The attribute is "scanIDT".
            get;
            set;
        }

        /// <summary>
        /// A bool flag used to prefix Also scanning Windows modules for rootkit tactics SCAN SYS ENTER.
        /// </summary>
        /// <value><c>true</c> if [scan sys enter]; otherwise, <c>false</c>.</value>
        [XmlAttribute("scanSysEnter")]
        public bool ScanSysEnter
        {
            // ScanSysEnter is written as "scanSysEnter".
            get;
            set;
        }

        /// <summary>
        /// A bool flag used to prefix Also scanning Windows modules for rootkit tactics DEVICE.
        /// </summary>
        /// <value><c>true</c> if [scan device]; otherwise, <c>false</c>.</value>
        [XmlAttribute("scanDevice")]
        public bool ScanDevice
        {
            // ScanDevice is written as "scanDevice".
            get;
            set;
        }

        /// <summary>
        /// A bool flag used to prefix Also scanning Windows modules for rootkit tactics RING0.
        /// </summary>
        /// <value><c>true</c> if [scan code section ring0]; otherwise, <c>false</c>.</value>
        [XmlAttribute("scanCodeSectionRing0")]
        public bool ScanCodeSectionRing0
        {
            // ScanCodeSectionRing0 is written as "scanCodeSectionRing0".
            get;
            set;
        }

        /// <summary>
        /// A bool flag used to prefix Also scanning Windows modules for rootkit tactics RING3.
        /// </summary>
        /// <value><c>true</c> if [scan code section ring3]; otherwise, <c>false</c>.</value>
        [XmlAttribute("scanCodeSectionRing3")]
        public bool ScanCodeSectionRing3
        {
            // ScanCodeSectionRing3 is written as "scanCodeSectionRing3".
            get;
            set;
        }

        /// <summary>
        /// A bool flag used to prefix Also scanning Windows modules for rootkit tactics MBR.
        /// </summary>
        /// <value><c>true</c> if [scan MBR]; otherwise, <c>false</c>.</value>
        [XmlAttribute("scanMBR")]
        public bool ScanMbr
        {
            // The attribute is "scanMBR".
            get;
            set;
        }

        /// <summary>
        /// directories to include
        /// </summary>
        /// <value>The user included paths.</value>
        [XmlArray("userIncludedPaths")]
        public Path[] UserIncludedPaths
        {
            // XmlArray writes a "userIncludedPaths" wrapper holding "path" items. A null array
            // omits the wrapper; an empty array writes an empty one.
            get;
            set;
        }

        /// <summary>
        /// directories to exclude
        /// </summary>
        /// <value>The user excluded paths.</value>
        [XmlArray("userExcludedPaths")]
        public Path[] UserExcludedPaths
        {
            // UserExcludedPaths uses the same wrapper-and-"path" layout, under
            // "userExcludedPaths".
            get;
            set;
        }

        /// <summary>
        /// list of threat to ignore
        /// </summary>
        /// <value>The ignored threats.</value>
        [XmlArray("ignoredThreats")]
        public Path[] IgnoredThreats
        {
            // Ignored threats reuse the Path type, so each entry is a "path" element with a
            // "value" attribute.
            get;
            set;
        }
    }
}
