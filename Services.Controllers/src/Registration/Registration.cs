/*
 * Wraps an engine's product registration. It exposes a cached configuration string, the nag
 * frequency and the registration code status, forwards register, unregister, status-check and
 * action-check calls, and re-raises two engine callbacks as .NET events. Configuration is read
 * lazily, dropped on a failed set and refreshed before ConfigurationChanged is raised, while a
 * flag swallows the one callback that echoes this object's own set. Each event attaches its engine
 * callback for the first subscriber and detaches it after the last.
 */
using System;
using System.Reflection;

using NorveLin;
using Interfaces;
using Interfaces.Registration;

namespace Services.Controllers.Registration
{
    public sealed class Registration : ControllerWrapper<Registration, NorveLin.SBRegistrationClass, NorveLin.SBRegistration>, IRegistration, IConfigurable<string>
    {
        /// <summary>
        /// Cached configuration text. Null means the next get reads it from the engine.
        /// </summary>
        [Obfuscation(Exclude = false)]
        private string configuration;
        /// <summary>
        /// Subscriber lists for the two events. A null list means the matching engine callback is
        /// detached.
        /// </summary>
        [Obfuscation(Exclude = false)]
        private EventHandler configurationChanged;
        [Obfuscation(Exclude = false)]
        private EventHandler<RegistrationCodeStatusEventArgs> registrationCodeStatusChanged;
        [Obfuscation(Exclude = false)]
        private _ISBRegistrationEvents_ConfigChangeCBEventHandler configChangeCBEventHandler;
        [Obfuscation(Exclude = false)]
        private _ISBRegistrationEvents_RegistrationCodeStatusChangeCBEventHandler registrationCodeStatusChangeCBEventHandler;

        /// <summary>
        /// Cleared by the setter and restored by the next config-change callback, which is then not
        /// re-raised.
        /// </summary>
        [Obfuscation(Exclude = false)]
        private bool canRaiseConfigurationChangedEvent = true;

        private Registration()
            : base()
        {
            log.Info("Registration Controller.");

            // Built once, so the event accessors attach and detach the same delegate instances.
            this.configChangeCBEventHandler = ConfigChangeCB;
            this.registrationCodeStatusChangeCBEventHandler = RegistrationCodeStatusChangeCB;
        }

        #region Properties

        public string Configuration
        {
            get
            {
                if(null == configuration)
                {
                    // Queries the engine only while nothing is cached.
                    GetConfiguration();
                }

                return configuration;
            }
            set
            {
                // Strings compare by value, so setting the cached text makes no engine call and
                // leaves the flag as it is.
                if(value != configuration)
                {
                    configuration = value;
                    // Cleared before SetConfig, so a callback raised while SetConfig is still
                    // running is already treated as the echo.
                    canRaiseConfigurationChangedEvent = false;
                    try
                    {
                        ControllerInstance.SetConfig(configuration);
                    }
                    catch
                    {
                        // After a failed set the configuration is read from the engine again on the next
                        // get, and the next change notification is passed on.
                        configuration = null;
                        canRaiseConfigurationChangedEvent = true;
                        throw;
                    }
                }
            }
        }

        public int NagFrequiency
        {
            get
            {
                // Read from the engine on every get; nothing is cached.
                int nagFrequency;
                ControllerInstance.GetNagFrequency(out nagFrequency);
                return nagFrequency;
            }
        }

        public DataModel.Controllers.Registration.Status RegistrationStatus
        {
            get
            {
                SBRegistration_StatusEnum registrationCodeStatus;
                ControllerInstance.GetRegistrationCodeStatus(out registrationCodeStatus);
                // The engine status is cast to the data-model Status by underlying value, so both
                // enums must keep matching numbers.
                return (DataModel.Controllers.Registration.Status)registrationCodeStatus;
            }
        }

        #endregion

        #region Events

        public event EventHandler ConfigurationChanged
        {
            add
            {
                // The engine callback is attached only for the first subscriber; the remove
                // accessor detaches it once the list is null again.
                if (configurationChanged == null) ControllerInstance.ConfigChangeCB += configChangeCBEventHandler;
                configurationChanged += value;
            }
            remove
            {
                configurationChanged -= value;
                if (configurationChanged == null) ControllerInstance.ConfigChangeCB -= configChangeCBEventHandler;
            }
        }

        public event EventHandler<RegistrationCodeStatusEventArgs> RegistrationCodeStatusChanged
        {
            add
            {
                // Same attach-on-first, detach-after-last rule, for the status callback.
                if (registrationCodeStatusChanged == null) ControllerInstance.RegistrationCodeStatusChangeCB += registrationCodeStatusChangeCBEventHandler;
                registrationCodeStatusChanged += value;
            }
            remove
            {
                registrationCodeStatusChanged -= value;
                if (registrationCodeStatusChanged == null) ControllerInstance.RegistrationCodeStatusChangeCB -= registrationCodeStatusChangeCBEventHandler;
            }
        }
        #endregion

        #region Methods

        public void CheckRegistrationCodeStatus()
        {
            ControllerInstance.CheckRegistrationCodeStatus();
        }

        public void IsActionAllowed(DataModel.Controllers.Registration.Action action)
        {
            // The action is cast to the engine enum by underlying value before the call.
            ControllerInstance.IsActionAllowed((SBRegistration_ActionEnum)action);
        }

        public void RegisterProduct(string registrationCode)
        {
            ControllerInstance.RegisterProduct(registrationCode);
        }

        public void UnregisterProduct()
        {
            ControllerInstance.UnregisterProduct();
        }

        [Obfuscation(Exclude = false)]
        private void ConfigChangeCB()
        {
            // With the flag set, the cache is refreshed before subscribers run, so they read the
            // new text. With it cleared, the callback is the echo of this object's own set, and
            // only the flag is restored.
            if(canRaiseConfigurationChangedEvent)
            {
                GetConfiguration();

                configurationChanged?.Invoke(this, EventArgs.Empty);
            }
            else
            {
                canRaiseConfigurationChangedEvent = true;
            }
        }

        [Obfuscation(Exclude = false)]
        private void RegistrationCodeStatusChangeCB(SBRegistration_StatusEnum registrationCodeStatus)
        {
            // Raised for every callback, with the status cast by value.
            registrationCodeStatusChanged?.Invoke(this, new RegistrationCodeStatusEventArgs((DataModel.Controllers.Registration.Status)registrationCodeStatus));
        }

        [Obfuscation(Exclude = false)]
        private void GetConfiguration()
        {
            string configuration;
            ControllerInstance.GetConfig(out configuration);
            this.configuration = configuration;
        }

        #endregion
    }
}
