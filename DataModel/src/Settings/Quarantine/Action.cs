/*
 * Quarantine operations; DeleteFromQuarantine is 0, so it is the default.
 */
using System;

namespace DataModel.Settings.Quarantine
{
    public enum Action
    {
        DeleteFromQuarantine = 0,
        Purge = 3,
        Quarantine = 1,
        Unquarantine = 2
    }
}
