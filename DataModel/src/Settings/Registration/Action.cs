/*
 * Registration actions numbered 0 to 8 with no gaps. UpdateThreatDefs is 0, so it is the default.
 */
using System;

namespace DataModel.Settings.Registration
{
    public enum Action
    {
        CleanThreats = 2,
        EnableActiveProtection = 3,
        EnableSpamFiltering = 8,
        RemediateLanGuard = 6,
        ScanLanGuard = 5,
        ScanThreats = 1,
        UpdateLanGuardDefs = 4,
        UpdateThreatDefs = 0,
        WSCUpToDate = 7
    }
}
