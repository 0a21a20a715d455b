using System;

namespace DataModel.Controllers.ScanControl {
    /// <summary>
    /// Which type of component is being scanned. Helper class for Elements.
    /// </summary>
    public enum Trace {
        /// <summary>
        /// The values are not in declaration order, and none of the values 8, 9, 10 and 16 are
        /// missing gaps in the same way. 8 and 9 have no member.
        /// </summary>
        Cookie = 1,
        Folder = 5,
        Filename = 7,
        FileFullPath = 4,
        Url = 0,
        Registry = 3,
        Md5 = 6,
        Process = 2,
        FileExtension = 10,
        ManagedKey = 11,
        ManagedExe = 12,
        ManagedFilePath = 13,
        ManagedMd5 = 14,
        MemSig = 15,
        ProcessModule = 19,
        ProcessThread = 20,
        ProcessMemory = 21, /// Entire process memory region is under scrutiny.
        SystemModule = 22, /// <summary> Looking at system kernel modules.</summary>
        
        HookSsdt = 23, /// <remarks>System service descriptor table.</remarks>
        NtDllExport = 24,   /// <remarks>NT Import Address Table</remarks>
        HookIat = 26,  /// <summary>Interrupt descriptor table</summary>
        HookSysEnter = 27, ///< The 2e interrupt, obsolete.
        HookDevices = 28,       ///< A total count of devices scanned.
        HookCodeSectionRing0 = 29,  ///< Inspecting the code section in privilege level 0.
        HookCodeSectionRing3 = 30, ///< Inspecting the code section in privilege level 3.
        HookIdt = 31,
        Mbr = 32, /// Master Boot Record.
        RootKit = 33,
        DefDate = 17,
        Buffer = 16,
        ArchiveMember = 18,
        HookNtOSExport = 25    /// NtOS API Export table
    }
}
