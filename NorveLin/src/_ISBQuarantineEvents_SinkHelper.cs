/*
 * Receives quarantine state callbacks through _ISBQuarantineEvents and forwards the id, action and
 * cleaner result unchanged to one delegate field, dropping the call when that delegate is null.
 */
using System.Runtime.InteropServices;

namespace NorveLin
{
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _ISBQuarantineEvents_SinkHelper : _ISBQuarantineEvents
    {
        public int m_dwCookie;

        public _ISBQuarantineEvents_QuarantineStateChangeCBEventHandler m_QuarantineStateChangeCBDelegate;

        public void QuarantineStateChangeCB(string quarantineId, SBQuarantine_ActionEnum action, SBQuarantine_CleanerEnum cleanerResult)
        {
            if (m_QuarantineStateChangeCBDelegate != null)
                m_QuarantineStateChangeCBDelegate(quarantineId, action, cleanerResult);
        }

        /// <summary>
        /// Internal, so only this assembly creates it; it starts with a zero cookie and no handler.
        /// </summary>
        internal _ISBQuarantineEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_QuarantineStateChangeCBDelegate = null;
        }
    }
}
