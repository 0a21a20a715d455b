// Stand-in for the AV service's own object (NorveLin.SBServiceClass), as far as its private configuration
// files go: keeps the XML last set under each file name and raises PrivateConfigChangeCB with the name.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using NorveLin;

namespace AVService.Stub
{
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Serves(typeof(SBServiceClass))]
    public class Service : SBService
    {
        private readonly Dictionary<string, string> files = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        public event _ISBServiceEvents_PrivateConfigChangeCBEventHandler PrivateConfigChangeCB;

        public void GetPrivateConfig(string fileName, out string ConfigXml)
        {
            lock (files)
                ConfigXml = files.TryGetValue(fileName, out var xml) ? xml : string.Empty;
        }

        public void SetPrivateConfig(string fileName, string ConfigXml)
        {
            lock (files)
                files[fileName] = ConfigXml;
            PrivateConfigChangeCB?.Invoke(fileName);
        }
    }
}
