/*
 * Process access rights as combinable bits that match the Windows process access-right constants
 * of the same names. For example, Terminate | VmWrite gives 0x21.
 */
using System;

namespace DataModel.Settings.Firewall.Hips
{
    [Flags]
    public enum ProcessAccess
    {
        CreateProcess = 0x80,
        CreateThread = 2,
        DuplicateHandle = 0x40,
        SetInformation = 0x200,
        SetQuota = 0x100,
        SuspendResume = 0x800,
        Terminate = 1,
        VmOperation = 8,
        VmWrite = 0x20
    }
}
