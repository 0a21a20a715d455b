// Stand-in for the AV service, the COM server that is not in this repository. Starting it registers
// each stand-in class as the creation callback of the NorveLin coclass it serves, so that the
// controllers' `new K()` gets a runtime-callable wrapper over the stand-in object (Mono's COM interop,
// see design.md). One object per service component, as the real service is one process.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;

namespace AVService.Stub
{
    /// <summary>Names the NorveLin coclass that a stand-in class serves.</summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class ServesAttribute : Attribute
    {
        public ServesAttribute(Type coclass) { Coclass = coclass; }
        public Type Coclass { get; }
    }

    /// <summary>What the real service's process does at start; the host side (tests, examples) calls Start.</summary>
    public static class ServiceHost
    {
        private static readonly Dictionary<Type, object> components = new Dictionary<Type, object>();

        /// <summary>The folder the stand-in keeps its files in (results, quarantine, logs, history).</summary>
        public static string DataFolder { get; private set; }

        /// <summary>The stand-in's shipped data (bad hosts, initial configurations).</summary>
        public static string ShippedDataFolder =>
            Path.Combine(Path.GetDirectoryName(typeof(ServiceHost).Assembly.Location), "AVService.Stub.data");

        public static void Start()
        {
            lock (components)
            {
                if (DataFolder != null)
                    return;
                DataFolder = Path.Combine(Path.GetTempPath(), "AVService.Stub." + Guid.NewGuid().ToString("N"));
                Directory.CreateDirectory(DataFolder);
                var table = (Hashtable)typeof(ExtensibleClassFactory)
                    .GetField("hashtable", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
                foreach (var type in typeof(ServiceHost).Assembly.GetTypes())
                {
                    var served = type.GetCustomAttributes(typeof(ServesAttribute), false);
                    if (served.Length == 0)
                        continue;
                    var component = Activator.CreateInstance(type);
                    components[type] = component;
                    foreach (ServesAttribute serves in served)
                        table[serves.Coclass] = (ObjectCreationDelegate)(outer => Marshal.GetIUnknownForObject(component));
                }
            }
        }

        /// <summary>The running stand-in object of a component, for the host side to act as another client.</summary>
        public static T Component<T>() where T : class
        {
            lock (components)
                return components.TryGetValue(typeof(T), out var component) ? (T)component : null;
        }
    }
}
