/*
 * Implements the HIPS event interface by relaying each of its five callbacks to its own public
 * delegate field, passing any state or string argument through unchanged. A null field makes its
 * callback a no-op, so events that arrive before a handler is assigned are dropped rather than
 * queued. Only code in the same assembly can construct the class, but the fields are public and
 * are filled in afterwards.
 */
using System.Runtime.InteropServices;
namespace NorveLin
{
  [ClassInterface(ClassInterfaceType.None)]
  [TypeLibType(TypeLibTypeFlags.FHidden)]
  public sealed class _ISBHIPSEvents_SinkHelper : _ISBHIPSEvents
  {
    public _ISBHIPSEvents_HIPSConfigChangeCBEventHandler m_HIPSConfigChangeCBDelegate;
    public _ISBHIPSEvents_HIPSStateChangeCBEventHandler m_HIPSStateChangeCBDelegate;
    public _ISBHIPSEvents_HIPSPublishingCBEventHandler m_HIPSPublishingCBDelegate;
    public _ISBHIPSEvents_HIPSReportingCBEventHandler m_HIPSReportingCBDelegate;
    public _ISBHIPSEvents_HIPSStatsChangeCBEventHandler m_HIPSStatsChangeCBDelegate;

    /// <summary>
    /// Zero after construction; this class neither reads nor updates it.
    /// </summary>
    public int m_dwCookie;

    public void HIPSConfigChangeCB()
    {
      if (this.m_HIPSConfigChangeCBDelegate != null)
      {
        this.m_HIPSConfigChangeCBDelegate();
        return;
      }
    }

    public void HIPSStateChangeCB(SBHIPS_StateEnum state)
    {
      if (this.m_HIPSStateChangeCBDelegate != null)
      {
        this.m_HIPSStateChangeCBDelegate(state);
        return;
      }
    }

    public void HIPSPublishingCB(string message)
    {
      if (this.m_HIPSPublishingCBDelegate != null)
      {
        this.m_HIPSPublishingCBDelegate(message);
        return;
      }
    }

    /// <summary>
    /// If the delegate holds several handlers, each receives the same report in order, and an
    /// exception from one skips the rest and reaches the caller.
    /// </summary>
    public void HIPSReportingCB(string report)
    {
      if (this.m_HIPSReportingCBDelegate != null)
      {
        this.m_HIPSReportingCBDelegate(report);
        return;
      }
    }

    public void HIPSStatsChangeCB()
    {
      if (this.m_HIPSStatsChangeCBDelegate != null)
      {
        this.m_HIPSStatsChangeCBDelegate();
        return;
      }
    }

    internal _ISBHIPSEvents_SinkHelper()
      : base()
    {
      this.m_dwCookie = 0;
      this.m_HIPSConfigChangeCBDelegate = null;
      this.m_HIPSStateChangeCBDelegate = null;
      this.m_HIPSPublishingCBDelegate = null;
      this.m_HIPSReportingCBDelegate = null;
      this.m_HIPSStatsChangeCBDelegate = null;
    }
  }
}
