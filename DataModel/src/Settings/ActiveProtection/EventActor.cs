/*
 * Role of a party in an event; Unspecified is 0.
 */
using System;

namespace DataModel.Settings.ActiveProtection
{
    public enum EventActor
    {
        Object = 2,
        Subject = 1,
        Unspecified = 0
    }
}
