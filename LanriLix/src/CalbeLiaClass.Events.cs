/*
 * Declares the coclass's nine events as virtual extern, so none of them has a C# body. Their
 * handler types are the _ICalbeLiaEvents delegates, so OnPrint here takes no arguments, while
 * AxCalbeLia offers the same event as an EventHandler.
 */
namespace LanriLix
{
    /// <summary>
    /// The events of the coclass, implemented by the runtime through _ICalbeLiaEvents_Event.
    /// </summary>
    public partial class CalbeLiaClass
    {
        public virtual extern event _ICalbeLiaEvents_OnReadyEventHandler OnReady;
        public virtual extern event _ICalbeLiaEvents_OnErrorEventHandler OnError;
        public virtual extern event _ICalbeLiaEvents_OnDownloadEventHandler OnDownload;
        public virtual extern event _ICalbeLiaEvents_OnPageChangedEventHandler OnPageChanged;
        public virtual extern event _ICalbeLiaEvents_OnZoomEventHandler OnZoom;
        public virtual extern event _ICalbeLiaEvents_OnPrintEventHandler OnPrint;
        public virtual extern event _ICalbeLiaEvents_OnHScrolledEventHandler OnHScrolled;
        public virtual extern event _ICalbeLiaEvents_OnVScrolledEventHandler OnVScrolled;
        public virtual extern event _ICalbeLiaEvents_OnClosedEventHandler OnClosed;
    }
}
