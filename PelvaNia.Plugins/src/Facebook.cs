/*
 * Facebook scanner plugin that is both a COM object and a MEF export, and that acts as its own
 * scan engine. The constructor fills the inherited Authentication and Configuration slots with
 * shared Facebook singletons and then sets Engine to this object. URL scanning for that engine is
 * handed to the shared EmailAV singleton.
 */
using System;
using System.ComponentModel.Composition;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using System.Reflection;
using Infrastructure;
using PelvaNia.Authentication;
using PelvaNia.Configuration;
using PelvaNia.Engine.Interfaces;
using PelvaNia.Scanner;
using PelvaNia.Scanner.Providers.Facebook;
using Services.Controllers.EmailAV;
using DataModel.Controllers.EmailAV;

namespace PelvaNia.Plugins
{

    /// <summary>
    /// COM clients create this class by the ProgId or the fixed Guid and receive IScannerEvent
    /// events, so changing either breaks existing registrations; MEF discovers it as an
    /// ISocialNetworkScanner.
    /// </summary>
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
    [SuppressMessage("Microsoft.Usage", "CA2236:CallBaseClassMethodsOnISerializableTypes")]
    [SuppressMessage("Microsoft.Interoperability", "CA1409:ComVisibleTypesShouldBeCreatableByCoCreateInstance")]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("PelvaNia.Plugins.Facebook")]
    [Guid("B5B39C21-B8CA-485B-85EA-CFB5A67E0F68")]
    [ComSourceInterfaces(typeof(IScannerEvent))]
    [Export(typeof(ISocialNetworkScanner))]
    public sealed class Facebook : PelvaNia.Scanner.Providers.Facebook.FacebookProvider, IEngine
    {

        /// <summary>
        /// The public parameterless constructor lets both COM and MEF create the object.
        /// </summary>
        public Facebook()
        {
            // Both Facebook providers are fully qualified because the base class uses the same
            // short name.
            Authentication = Singleton<PelvaNia.Authentication.FacebookProvider>.Instance;
            Configuration = Singleton<PelvaNia.Configuration.FacebookProvider>.Instance;

            Engine = this;
        }

        /// <summary>
        /// Explicit implementation, so this scan is reachable only through an IEngine reference
        /// such as Engine.
        /// </summary>
        [SuppressMessage("Microsoft.Security", "CA2123:OverrideLinkDemandsShouldBeIdenticalToBase", Justification = "Fact!")]
        [SuppressMessage("Microsoft.Security", "CA2109:ReviewVisibleEventHandlers")]
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
        [SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance")]
        [SuppressMessage("Microsoft.Usage", "CA2236:CallBaseClassMethodsOnISerializableTypes")]
        [Obfuscation(Exclude = false)]
        string IEngine.ScanForBadUrls(string content)
        {
            // Network text is always scanned as TextType.Plain, and the EmailAV result is
            // returned unchanged.
            return Singleton<EmailAV>.Instance.ScanForBadUrls(TextType.Plain, content);
        }

    }
}
