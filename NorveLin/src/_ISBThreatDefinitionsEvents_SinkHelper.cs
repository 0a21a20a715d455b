/*
 * Implements the threat definitions event interface, relaying the merge, config change and
 * pre-update callbacks to public delegate fields that start out null. An unset field turns its
 * callback into a no-op.
 */
using System.Runtime.InteropServices;
namespace NorveLin
{
  [TypeLibType(TypeLibTypeFlags.FHidden)]
  [ClassInterface(ClassInterfaceType.None)]
  public sealed class _ISBThreatDefinitionsEvents_SinkHelper : _ISBThreatDefinitionsEvents
  {
    public _ISBThreatDefinitionsEvents_ThreatDefMergeCBEventHandler m_ThreatDefMergeCBDelegate;
    public _ISBThreatDefinitionsEvents_ThreatDefinitionsConfigChangeCBEventHandler m_ThreatDefinitionsConfigChangeCBDelegate;
    public _ISBThreatDefinitionsEvents_ThreatDefinitionsPreUpdateCBEventHandler m_ThreatDefinitionsPreUpdateCBDelegate;

    public int m_dwCookie;

    public void ThreatDefMergeCB(uint first, SBThreatDefinitions_StatusEnum status, uint second, uint third)
    {
      if (this.m_ThreatDefMergeCBDelegate != null)
      {
        this.m_ThreatDefMergeCBDelegate(first, status, second, third);
        return;
      }
    }

    public void ThreatDefinitionsConfigChangeCB()
    {
      if (this.m_ThreatDefinitionsConfigChangeCBDelegate != null)
      {
        this.m_ThreatDefinitionsConfigChangeCBDelegate();
        return;
      }
    }

    /// <summary>
    /// The ref argument is handed to the delegate as out, so an assigned handler must set it, and
    /// that value goes back to the caller. With no handler, result keeps whatever the caller passed
    /// in. With several handlers, the last one's value is returned.
    /// </summary>
    public void ThreatDefinitionsPreUpdateCB(ref sbyte result)
    {
      if (this.m_ThreatDefinitionsPreUpdateCBDelegate != null)
      {
        this.m_ThreatDefinitionsPreUpdateCBDelegate(out result);
        return;
      }
    }

    internal _ISBThreatDefinitionsEvents_SinkHelper()
      : base()
    {
      this.m_dwCookie = 0;
      this.m_ThreatDefMergeCBDelegate = null;
      this.m_ThreatDefinitionsConfigChangeCBDelegate = null;
      this.m_ThreatDefinitionsPreUpdateCBDelegate = null;
    }
  }
}
