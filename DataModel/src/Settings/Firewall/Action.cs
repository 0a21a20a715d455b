/*
 * Firewall verdicts. Allow is 0, so an unset action reads as Allow.
 */
using System;

namespace DataModel.Settings.Firewall
{
    public enum Action
    {
        Allow = 0,
        AllowNotify = 1,
        Ask = 4,
        Block = 2,
        BlockNotify = 3
    }
}
