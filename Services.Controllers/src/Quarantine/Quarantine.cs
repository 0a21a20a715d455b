/*
 * Wraps an engine quarantine store. It reads the quarantine id, moves threats into quarantine from
 * files or memory buffers, reads, deletes, purges and restores quarantined items, and re-raises
 * the engine's state-change callback as StateChanged. Each quarantine call gets the new quarantine
 * id and a cleaner result through out parameters. These are packed into a QuarantineResult, with
 * the engine enum cast to CleanerResult by value. The id of the current process, taken once when
 * the instance is built, is sent with every restore request.
 */
using System;
using System.Diagnostics;
using System.Reflection;

using NorveLin;
using DataModel.Controllers.Quarantine;
using Interfaces;
using Interfaces.Quarantine;

namespace Services.Controllers.Quarantine
{
    public sealed class Quarantine : ControllerWrapper<Quarantine, NorveLin.SBQuarantineClass, NorveLin.SBQuarantine>, IQuarantine
    {
        /// <summary>
        /// Subscribers of StateChanged. While this is null, the engine callback is detached.
        /// </summary>
        [Obfuscation(Exclude = false)]
        private EventHandler<StateEventArgs> stateChanged;
        [Obfuscation(Exclude = false)]
        private _ISBQuarantineEvents_QuarantineStateChangeCBEventHandler quarantineStateChangeCBEventHandler;

        /// <summary>
        /// Read once at construction; UnquarantineThreat casts it to uint for the engine.
        /// </summary>
        [Obfuscation(Exclude = false)]
        private int processId = Process.GetCurrentProcess().Id;

        private Quarantine()
            : base()
        {
            // Built once, so StateChanged attaches and detaches the same delegate instance.
            quarantineStateChangeCBEventHandler = QuarantineStateChangeCB;
            log.Info("Quarantine Controller.");
        }

        #region Properties

        public string QuarantineId
        {
            get
            {
                // Initialized because a ref argument must be definitely assigned. The getter
                // returns whatever text the engine leaves in it.
                string quarantineID = String.Empty;
                ControllerInstance.QueryQuarantineID(ref quarantineID);
                return quarantineID;
            }
        }

        #endregion

        #region Events

        public event EventHandler<StateEventArgs> StateChanged
        {
            add
            {
                // Attaches the engine callback only for the first subscriber; the remove accessor
                // detaches it after the last one leaves.
                if (stateChanged == null) ControllerInstance.QuarantineStateChangeCB += quarantineStateChangeCBEventHandler;
                stateChanged += value;
            }
            remove
            {
                stateChanged -= value;
                if (stateChanged == null) ControllerInstance.QuarantineStateChangeCB -= quarantineStateChangeCBEventHandler;
            }
        }

        #endregion

        #region Methods

        public void DeleteQuarantinedThreat(string quarantineId)
        {
            ControllerInstance.DeleteQuarantinedThreat(quarantineId);
        }

        public string GetQuarantineRecord(string quarantineId)
        {
            string quarantineRecord;
            ControllerInstance.GetQuarantineRecord(quarantineId, out quarantineRecord);
            return quarantineRecord;
        }

        public void PurgeQuarantine(uint maxQuarantineAgeDays)
        {
            // maxQuarantineAgeDays goes to the engine unchanged, with no bound applied on this
            // side.
            ControllerInstance.PurgeQuarantine(maxQuarantineAgeDays);
        }

        public QuarantineResult QuarantineBuffer(Source sourceId, uint threatId, string fileName, ref byte buffer, uint bufferSize)
        {
            string quarantineId;
            SBQuarantine_CleanerEnum cleanerResult;
            // sourceId is cast to the engine source enum by value. buffer and bufferSize are
            // forwarded as given.
            ControllerInstance.QuarantineBuffer((SBQuarantine_SourceEnum)sourceId, threatId, fileName, ref buffer, bufferSize, out quarantineId, out cleanerResult);
            return new QuarantineResult(quarantineId, (CleanerResult)cleanerResult);
        }
        public QuarantineResult QuarantineFile(uint threatId, string filePath)
        {
            string quarantineId;
            SBQuarantine_CleanerEnum cleanerResult;
            ControllerInstance.QuarantineFile(threatId, filePath, out quarantineId, out cleanerResult);
            return new QuarantineResult(quarantineId, (CleanerResult)cleanerResult);
        }

        public QuarantineResult QuarantineFile2(Source sourceId, uint threatId, string filePath)
        {
            string quarantineId;
            SBQuarantine_CleanerEnum cleanerResult;
            // Like QuarantineFile, but also passes the source to the engine, cast to its enum by
            // value.
            ControllerInstance.QuarantineFile2((SBQuarantine_SourceEnum)sourceId, threatId, filePath, out quarantineId, out cleanerResult);
            return new QuarantineResult(quarantineId, (CleanerResult)cleanerResult);
        }

        public void UnquarantineThreat(string quarantineId, string folder, bool moveToAlwaysAllowed)
        {
            // The bool becomes 1 or 0 because the engine takes an sbyte flag, and the stored
            // process id is sent with it.
            ControllerInstance.UnquarantineThreat(quarantineId, folder, (sbyte)(moveToAlwaysAllowed ? 1 : 0), (uint)processId);
        }

        [Obfuscation(Exclude = false)]
        private void QuarantineStateChangeCB(string quarantineId, SBQuarantine_ActionEnum action, SBQuarantine_CleanerEnum result)
        {
            // Each engine callback is re-raised, with the action and the cleaner result cast to
            // the data-model enums by value.
            stateChanged?.Invoke(this, new StateEventArgs(quarantineId, (DataModel.Controllers.Quarantine.Action)action, (CleanerResult)result));
        }

        #endregion
    }
}
