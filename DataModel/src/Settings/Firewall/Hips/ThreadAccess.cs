/*
 * Thread access rights as combinable bits that match the Windows thread access-right constants of
 * the same names. For example, Terminate | SuspendResume gives 3.
 */
using System;

namespace DataModel.Settings.Firewall.Hips
{
    [Flags]
    public enum ThreadAccess
    {
        DirectImpersonation = 0x200,
        Impersonate = 0x100,
        SetContext = 0x10,
        SetInformation = 0x20,
        SetLimitedInformation = 0x400,
        SetThreadToken = 0x80,
        SuspendResume = 2,
        Terminate = 1
    }
}
