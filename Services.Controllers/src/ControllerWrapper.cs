using System;
using System.Collections.Generic;
using System.Reflection;

using Interfaces;
using Infrastructure;

namespace Services.Controllers
{
    [Obfuscation(Exclude = false)]
    public class ControllerWrapper<T, K, I> : Infrastructure.Singleton<T>
        where T : class
        where I : class
        where K : I, new()
    {
        #region Fields
        [Obfuscation(Exclude = false)]
        protected static readonly log4net.ILog log = log4net.LogManager.GetLogger(
            System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        [Obfuscation(Exclude = false)]
        private I controllerInstance;
        [Obfuscation(Exclude = false)]
        private K controllerObject;
        #endregion

        #region Events
        public IEnumerable<Type> GetRequiredInterfaces()
        {
            return Type.EmptyTypes;
        }

        public bool WillExecute { get { return true; } }
        #endregion

        #region Properties

        [Obfuscation(Exclude = false)]
        protected I ControllerInstance
        {
            get
            {
                // Created on the first access of ControllerInstance, so a wrapper that never
                // touches the engine never constructs it.
                if (controllerInstance == null)
                {
                    controllerInstance = new K();
                }

                return controllerInstance;
            }
        }
        #endregion
    }
}
