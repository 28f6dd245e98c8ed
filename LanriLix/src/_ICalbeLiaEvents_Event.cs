namespace LanriLix
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// The .NET events of _ICalbeLiaEvents. The runtime routes each add and remove to the
    /// provider, which advises one sink per handler on the control's connection point.
    /// </summary>
    [ComEventInterface(typeof(_ICalbeLiaEvents), typeof(_ICalbeLiaEvents_EventProvider)), ComVisible(false)]
    public interface _ICalbeLiaEvents_Event
    {
        event _ICalbeLiaEvents_OnReadyEventHandler OnReady;
        event _ICalbeLiaEvents_OnErrorEventHandler OnError;
        event _ICalbeLiaEvents_OnDownloadEventHandler OnDownload;
        event _ICalbeLiaEvents_OnPageChangedEventHandler OnPageChanged;
        event _ICalbeLiaEvents_OnZoomEventHandler OnZoom;
        event _ICalbeLiaEvents_OnPrintEventHandler OnPrint;
        event _ICalbeLiaEvents_OnHScrolledEventHandler OnHScrolled;
        event _ICalbeLiaEvents_OnVScrolledEventHandler OnVScrolled;
        event _ICalbeLiaEvents_OnClosedEventHandler OnClosed;
    }
}
