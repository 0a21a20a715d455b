// The plug-in host's part of the Facebook scan: start the AV service (its stand-in), point Facebook (its
// stand-in) at the Graph store shipped here, store the signed-in user's token where the sign-in
// provider reads it, compose the plug-in through MEF from its assembly, scan, print the Result document.
using System;
using System.ComponentModel.Composition.Hosting;
using System.IO;
using System.Runtime.InteropServices;
using Infrastructure;
using PelvaNia.Authentication;
using PelvaNia.Scanner;

static class Program
{
    static void Main()
    {
        var folder = AppDomain.CurrentDomain.BaseDirectory;
        AVService.Stub.ServiceHost.Start();

        // A working copy, since the scan writes comments and feed posts into the store.
        var store = Path.Combine(Path.GetTempPath(), "FacebookScan.graph." + Guid.NewGuid().ToString("N") + ".json");
        File.Copy(Path.Combine(folder, "graph.json"), store);
        Environment.SetEnvironmentVariable("FACEBOOK_GRAPH_STORE", store);

        // What the sign-in dialog would have saved: the settings file in the folder named by the
        // authentication assembly's Guid.
        var guid = new Guid(((GuidAttribute)typeof(UserSettings).Assembly.GetCustomAttributes(typeof(GuidAttribute), false)[0]).Value);
        var settings = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), guid.ToString());
        Directory.CreateDirectory(settings);
        XmlUtils.SaveDocument(new UserSettings { AccessToken = "EAAB100001ALICE" }, Path.Combine(settings, "PelvaNia.Authentication.xml"));

        var container = new CompositionContainer(new AssemblyCatalog(Path.Combine(folder, "PelvaNia.Plugins.dll")));
        var scanner = container.GetExportedValue<ISocialNetworkScanner>();

        // The shipped posts and messages are from June 2025.
        Singleton<PelvaNia.Configuration.FacebookProvider>.Instance.MaxDaysToScan = (int)(DateTime.UtcNow - new DateTime(2025, 5, 1)).TotalDays;

        Console.WriteLine(XmlUtils.Serialize(scanner.Scan(), true, true));
        File.Delete(store);
    }
}
