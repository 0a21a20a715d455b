namespace PelvaNia.Authentication.Properties
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Globalization;
    using System.Resources;

    /// <summary>
    /// Typed access to the sign-in strings and addresses held in the embedded resources. Every
    /// property looks up the string stored under its own name.
    /// </summary>
    [DebuggerNonUserCode, GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    internal class Resources
    {
        /// <summary>
        /// Null until Culture is set. With a null culture, each lookup uses the current thread's UI
        /// culture.
        /// </summary>
        private static CultureInfo resourceCulture;
        private static ResourceManager resourceMan;

        /// <summary>
        /// Instances hold no state, since every member is static.
        /// </summary>
        internal Resources()
        {
        }

        internal static string AccessTokenParameterName
        {
            get
            {
                // Returns null if no resource carries this key, rather than throwing.
                return ResourceManager.GetString("AccessTokenParameterName", resourceCulture);
            }
        }

        internal static string AppId
        {
            get
            {
                return ResourceManager.GetString("AppId", resourceCulture);
            }
        }

        internal static string AuthenticationUrl
        {
            get
            {
                return ResourceManager.GetString("AuthenticationUrl", resourceCulture);
            }
        }

        internal static string AuthId
        {
            get
            {
                return ResourceManager.GetString("AuthId", resourceCulture);
            }
        }

        internal static string DeleteCookieFormat
        {
            get
            {
                return ResourceManager.GetString("DeleteCookieFormat", resourceCulture);
            }
        }

        internal static string DesktopCookie
        {
            get
            {
                return ResourceManager.GetString("DesktopCookie", resourceCulture);
            }
        }

        internal static string DialogTitle
        {
            get
            {
                return ResourceManager.GetString("DialogTitle", resourceCulture);
            }
        }

        internal static string DisplayMode
        {
            get
            {
                return ResourceManager.GetString("DisplayMode", resourceCulture);
            }
        }

        internal static string FacebookUrl
        {
            get
            {
                return ResourceManager.GetString("FacebookUrl", resourceCulture);
            }
        }

        internal static string LoginCookie
        {
            get
            {
                return ResourceManager.GetString("LoginCookie", resourceCulture);
            }
        }

        internal static string LogoutNext
        {
            get
            {
                return ResourceManager.GetString("LogoutNext", resourceCulture);
            }
        }

        internal static string OAuthCookie
        {
            get
            {
                return ResourceManager.GetString("OAuthCookie", resourceCulture);
            }
        }

        internal static string Permissions
        {
            get
            {
                return ResourceManager.GetString("Permissions", resourceCulture);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            // Static, so setting it changes the language of every property for the whole app
            // domain.
            set
            {
                resourceCulture = value;
            }
        }

        internal static string RedirectAbsolutePath
        {
            get
            {
                return ResourceManager.GetString("RedirectAbsolutePath", resourceCulture);
            }
        }

        internal static string RedirectUrl
        {
            get
            {
                return ResourceManager.GetString("RedirectUrl", resourceCulture);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static ResourceManager ResourceManager
        {
            get
            {
                // Created lazily without a lock. Two first calls at the same time may each build a
                // manager, and the later assignment is kept.
                if (object.ReferenceEquals(resourceMan, null))
                {
                    // The base name must match the embedded resource's name. After renaming the
                    // namespace or resource file, lookups throw MissingManifestResourceException.
                    ResourceManager manager = new ResourceManager("PelvaNia.Authentication.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = manager;
                }
                return resourceMan;
            }
        }

        internal static string ResponseType
        {
            get
            {
                return ResourceManager.GetString("ResponseType", resourceCulture);
            }
        }

        internal static string StorageFileExtension
        {
            get
            {
                return ResourceManager.GetString("StorageFileExtension", resourceCulture);
            }
        }

        internal static string Type
        {
            get
            {
                return ResourceManager.GetString("Type", resourceCulture);
            }
        }
    }
}
