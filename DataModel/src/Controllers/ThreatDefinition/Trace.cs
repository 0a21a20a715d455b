/*
 * Numbers the kinds of trace a threat definition can record, from files, registry and URLs to
 * process memory, system hooks and the MBR. Every value from 0 to 33 is used once, except 8 and 9.
 */
using System;

namespace DataModel.Controllers.ThreatDefinition
{
    public enum Trace
    {
        /// <summary>
        /// Members are listed by name, not by value, so check for clashes before adding one; 0x21
        /// (RootKit) is the highest value in use.
        /// </summary>
        ArchiveMember = 0x12,
        Buffer = 0x10,
        Cookie = 1,
        DefDate = 0x11,
        FileExtension = 10,
        FileFullPath = 4,
        Filename = 7,
        Folder = 5,
        HookCodeSectionRing0 = 0x1d,
        HookCodeSectionRing3 = 30,
        HookDevices = 0x1c,
        HookIat = 0x1a,
        HookIdt = 0x1f,
        HookNtOSExport = 0x19,
        HookSsdt = 0x17,
        HookSysEnter = 0x1b,
        ManagedExe = 0x0c,
        ManagedFilePath = 13,
        ManagedKey = 11,
        ManagedMd5 = 14,
        Mbr = 0x20,
        Md5 = 6,
        MemSig = 15,
        NtDllExport = 0x18,
        Process = 2,
        ProcessMemory = 0x15,
        ProcessModule = 0x13,
        ProcessThread = 20,
        Registry = 3,
        RootKit = 0x21,
        SystemModule = 0x16,
        Url = 0
    }
}
