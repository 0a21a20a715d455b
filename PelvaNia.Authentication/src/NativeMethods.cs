/*
 * Declares a P/Invoke binding to the WinINet call that tests whether a URL is reachable.
 */
using System.Runtime.InteropServices;

namespace PelvaNia.Authentication
{
    internal static class NativeMethods
    {
        /// <summary>
        /// SetLastError lets callers read the failure code through Marshal.GetLastWin32Error after
        /// a false return.
        /// </summary>
        [DllImport("wininet.dll", SetLastError = true)]
        internal static extern bool InternetCheckConnection(string lpszUrl, int dwFlags, int dwReserved);
    }
}
