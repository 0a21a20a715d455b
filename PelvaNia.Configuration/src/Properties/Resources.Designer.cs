namespace PelvaNia.Configuration.Properties
{
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.Resources;

    /// <summary>
    /// Typed access to the plug-in configuration's file name and its built-in defaults, held in the
    /// embedded resources.
    /// </summary>
    [DebuggerNonUserCode, GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    internal class Resources
    {
        private static ResourceManager resourceMan;

        internal Resources()
        {
        }

        /// <summary>
        /// The name under which the service keeps the plug-in's private configuration.
        /// </summary>
        internal static string ConfigurationFileName
        {
            get
            {
                return ResourceManager.GetString("ConfigurationFileName");
            }
        }

        /// <summary>
        /// A PropertyStore document with every setting at its default.
        /// </summary>
        internal static string FallbackConfiguration
        {
            get
            {
                return ResourceManager.GetString("FallbackConfiguration");
            }
        }

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new ResourceManager("PelvaNia.Configuration.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }
    }
}
