using System;
using System.Xml.Serialization;

namespace Serialization.Scan
{
    /// <summary>
    /// scanned traces
    /// </summary>
    [Serializable]
    public sealed class ScannedTraces
    {
        /// <summary>
        /// number of archives
        /// </summary>
        /// <value>The archives.</value>
        [XmlAttribute("archives")]
        public int Archives
        {
            // ScannedTraces is used both for traces scanned and for traces found in
            // ScannerResults.
            get;
            set;
        }

        /// <summary>
        /// number of cookies
        /// </summary>
        /// <value>The cookies.</value>
        [XmlAttribute("cookies")]
        public int Cookies
        {
            // Cookies is written as the "cookies" attribute.
            get;
            set;
        }

        /// <summary>
        /// number of files
        /// </summary>
        /// <value>The files.</value>
        [XmlAttribute("files")]
        public int Files
        {
            // Files is written as the "files" attribute.
            get;
            set;
        }

        /// <summary>
        /// number of folders
        /// </summary>
        /// <value>The folders.</value>
        [XmlAttribute("folders")]
        public int Folders
        {
            // Folders is written as the "folders" attribute.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the hook code section ring0.
        /// </summary>
        /// <value>The hook code section ring0.</value>
        [XmlAttribute("hookCodeSectionRing0")]
        public int HookCodeSectionRing0
        {
            // HookCodeSectionRing0 is written as "hookCodeSectionRing0".
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the hook code section ring3.
        /// </summary>
        /// <value>The hook code section ring3.</value>
        [XmlAttribute("hookCodeSectionRing3")]
        public int HookCodeSectionRing3
        {
            // HookCodeSectionRing3 is written as "hookCodeSectionRing3".
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the hook device.
        /// </summary>
        /// <value>The hook device.</value>
        [XmlAttribute("hookDevice")]
        public int HookDevice
        {
            // HookDevice is written as "hookDevice".
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the hook iat.
        /// </summary>
        /// <value>The hook iat.</value>
        [XmlAttribute("hookIAT")]
        public int HookIat
        {
            // The attribute is "hookIAT", in upper case.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the hook idt.
        /// </summary>
        /// <value>The hook idt.</value>
        [XmlAttribute("hookIDT")]
        public int HookIdt
        {
            // The attribute is "hookIDT", in upper case.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the MBR.
        /// </summary>
        /// <value>The MBR.</value>
        [XmlAttribute("MBR")]
        public int Mbr
        {
            // The attribute is "MBR", in upper case.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the ntdll export.
        /// </summary>
        /// <value>The ntdll export.</value>
        [XmlAttribute("ntdllExport")]
        public int NtdllExport
        {
            // NtdllExport is written as "ntdllExport".
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the ntos export.
        /// </summary>
        /// <value>The ntos export.</value>
        [XmlAttribute("ntosExport")]
        public int NtosExport
        {
            // NtosExport is written as "ntosExport".
            get;
            set;
        }

        /// <summary>
        /// number of processes
        /// </summary>
        /// <value>The processes.</value>
        [XmlAttribute("processes")]
        public int Processes
        {
            // Processes is written as "processes".
            get;
            set;
        }

        /// <summary>
        /// number of process modules
        /// </summary>
        /// <value>The proc module.</value>
        [XmlAttribute("procModule")]
        public int ProcModule
        {
            // ProcModule is written as "procModule".
            get;
            set;
        }

        /// <summary>
        ///  number of process mems
        /// </summary>
        /// <value>The proc memory.</value>
        [XmlAttribute("procMemory")]
        public int ProcMemory
        {
            // ProcMemory is written as "procMemory".
            get;
            set;
        }

        /// <summary>
        /// number of threads
        /// </summary>
        /// <value>The threads.</value>
        [XmlAttribute("threads")]
        public int Threads
        {
            // Threads is written as "threads".
            get;
            set;
        }

        /// <summary>
        /// total number of scanned traces
        /// </summary>
        /// <value>The total.</value>
        [XmlAttribute("total")]
        public int Total
        {
            // Total is stored independently of the per-kind counts; no sum is enforced.
            get;
            set;
        }

        /// <summary>
        /// number of registry entries measured
        /// </summary>
        /// <value>The registry.</value>
        [XmlAttribute("registry")]
        public int Registry
        {
            // Registry is written as "registry".
            get;
            set;
        }

        /// <summary>
        /// number of rootkit tactics measured
        /// </summary>
        /// <value>The rootkit.</value>
        [XmlAttribute("rootkit")]
        public int Rootkit
        {
            // Rootkit is written as "rootkit".
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the scan sys enter.
        /// </summary>
        /// <value>The scan sys enter.</value>
        [XmlAttribute("scanSysEnter")]
        public int ScanSysEnter
        {
            // ScanSysEnter is written as "scanSysEnter".
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the SSDT.
        /// </summary>
        /// <value>The SSDT.</value>
        [XmlAttribute("ssdt")]
        public int Ssdt
        {
            // The attribute is "ssdt", in lower case.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the sys modules.
        /// </summary>
        /// <value>The sys modules.</value>
        [XmlAttribute("sysModules")]
        public int SysModules
        {
            // SysModules is written as "sysModules".
            get;
            set;
        }
    }
}
