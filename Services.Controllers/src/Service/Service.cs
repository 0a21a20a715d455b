/*
 * Wraps the service COM object that ControllerWrapper exposes as ControllerInstance. The two
 * config methods pass straight through to it, and its PrivateConfigChangeCB callback is raised
 * again as the .NET PrivateConfigChanged event. The COM event has a sink attached only while at
 * least one managed handler is subscribed.
 */
using System;
using System.Reflection;

using NorveLin;
using Interfaces.Service;

namespace Services.Controllers.Service
{
    /// <summary>
    /// Wraps the service's private configuration files and passes on their change notifications.
    /// </summary>
    public sealed class Service : ControllerWrapper<Service, NorveLin.SBServiceClass, NorveLin.SBService>
    {
        [Obfuscation(Exclude = false)]
        private EventHandler<PrivateConfigChangedEventArgs> privateConfigChanged;
        [Obfuscation(Exclude = false)]
        private _ISBServiceEvents_PrivateConfigChangeCBEventHandler privateConfigChangeCBEventHandler;

        private Service()
            : base()
        {
            // Keeps one delegate instance, so that add and remove attach and detach the same
            // object on the COM event.
            privateConfigChangeCBEventHandler = PrivateConfigChangeCB;
            log.Info("Service Controller.");
        }

        #region Events

        public event EventHandler<PrivateConfigChangedEventArgs> PrivateConfigChanged
        {
            add
            {
                // The COM sink is attached only for the first subscriber, so the COM event gets
                // one sink no matter how many handlers join.
                if (privateConfigChanged == null) ControllerInstance.PrivateConfigChangeCB += privateConfigChangeCBEventHandler;
                privateConfigChanged += value;
            }
            remove
            {
                privateConfigChanged -= value;
                // The sink is detached once the last handler has gone.
                if (privateConfigChanged == null) ControllerInstance.PrivateConfigChangeCB -= privateConfigChangeCBEventHandler;
            }
        }

        #endregion

        #region Methods

        public string GetPrivateConfig(string fileName)
        {
            string configXml;
            ControllerInstance.GetPrivateConfig(fileName, out configXml);
            return configXml;
        }

        public void SetPrivateConfig(string fileName, string configXml)
        {
            ControllerInstance.SetPrivateConfig(fileName, configXml);
        }

        [Obfuscation(Exclude = false)]
        private void PrivateConfigChangeCB(string fileName)
        {
            // The field is read once, so a handler removed on another thread cannot make this a
            // call on null.
            privateConfigChanged?.Invoke(this, new PrivateConfigChangedEventArgs(fileName));
        }

        #endregion
    }
}
