/*
 * Per-item actions. Unassigned is -1, and Install is 0, the default.
 */
using System;

namespace DataModel.Settings.LanGuard
{
    public enum Action
    {
        Hide = 2,
        Ignore = 1,
        Install = 0,
        Unassigned = (-1)
    }
}
