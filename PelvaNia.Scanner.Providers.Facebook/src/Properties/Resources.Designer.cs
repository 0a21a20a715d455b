namespace PelvaNia.Scanner.Providers.Properties
{
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.Resources;

    /// <summary>
    /// Typed access to the scanner's names and Graph paths held in the embedded resources. Every
    /// property looks up the string stored under its own name.
    /// </summary>
    [DebuggerNonUserCode, GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    internal class Resources
    {
        private static ResourceManager resourceMan;

        internal Resources()
        {
        }

        internal static string CommentsPathFormat
        {
            get { return ResourceManager.GetString("CommentsPathFormat"); }
        }

        internal static string FeedPath
        {
            get { return ResourceManager.GetString("FeedPath"); }
        }

        internal static string MessagesPath
        {
            get { return ResourceManager.GetString("MessagesPath"); }
        }

        internal static string ProviderName
        {
            get { return ResourceManager.GetString("ProviderName"); }
        }

        internal static string TypeMessage
        {
            get { return ResourceManager.GetString("TypeMessage"); }
        }

        internal static string UserPath
        {
            get { return ResourceManager.GetString("UserPath"); }
        }

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new ResourceManager("PelvaNia.Scanner.Providers.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }
    }
}
