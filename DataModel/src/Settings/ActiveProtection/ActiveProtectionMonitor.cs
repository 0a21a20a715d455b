/*
 * Monitor IDs in three numeric blocks. Settings and startup monitors use 1001–1011, hosts file,
 * trojans and on-access use 2001–2003, and execution and library loading use 3001–3002. None is 0.
 */
namespace DataModel.Settings.ActiveProtection
{
    public enum ActiveProtectionMonitor
    {
        ContextMenuHandlers = 0x3f2,
        Execution = 0xbb9,
        HostsFile = 0x7d1,
        IESettings = 0x3e9,
        IEToolsAndAddOns = 0x3ea,
        IniFileMapping = 0x3f1,
        Installs = 0x3ee,
        InternetSettings = 0x3eb,
        LoadLibrary = 0xbba,
        None = 0,
        OnAccess = 0x7d3,
        Policies = 0x3ed,
        ProxySettings = 0x3f3,
        ShellOptions = 0x3ef,
        SystemStartup = 0x3ec,
        Trojans = 0x7d2,
        WinLogon = 0x3f0
    }
}
