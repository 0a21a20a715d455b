/*
 * Implements the email AV event interface by forwarding each of its three callbacks to a matching
 * public delegate field. A callback whose field is null does nothing. The internal constructor
 * leaves every field empty, so handlers and the cookie are assigned after construction.
 */
using System.Runtime.InteropServices;
namespace NorveLin
{
  [ClassInterface(ClassInterfaceType.None)]
  [TypeLibType(TypeLibTypeFlags.FHidden)]
  public sealed class _ISBEmailAVEvents_SinkHelper : _ISBEmailAVEvents
  {
    public _ISBEmailAVEvents_EmailAVStateChangeCBEventHandler m_EmailAVStateChangeCBDelegate;
    public _ISBEmailAVEvents_EmailAVConfigChangeCBEventHandler m_EmailAVConfigChangeCBDelegate;
    public _ISBEmailAVEvents_EmailAVNotifyCBEventHandler m_EmailAVNotifyCBDelegate;

    /// <summary>
    /// Starts at zero, and nothing in this class reads or changes it.
    /// </summary>
    public int m_dwCookie;

    public void EmailAVStateChangeCB(SBEmailAV_StateEnum state)
    {
      if (this.m_EmailAVStateChangeCBDelegate != null)
      {
        this.m_EmailAVStateChangeCBDelegate(state);
        return;
      }
    }

    public void EmailAVConfigChangeCB()
    {
      if (this.m_EmailAVConfigChangeCBDelegate != null)
      {
        this.m_EmailAVConfigChangeCBDelegate();
        return;
      }
    }

    public void EmailAVNotifyCB(string message)
    {
      if (this.m_EmailAVNotifyCBDelegate != null)
      {
        this.m_EmailAVNotifyCBDelegate(message);
        return;
      }
    }

    internal _ISBEmailAVEvents_SinkHelper()
      : base()
    {
      this.m_dwCookie = 0;
      this.m_EmailAVStateChangeCBDelegate = null;
      this.m_EmailAVConfigChangeCBDelegate = null;
      this.m_EmailAVNotifyCBDelegate = null;
    }
  }
}
