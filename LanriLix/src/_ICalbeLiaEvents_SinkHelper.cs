/*
 * Each interface method checks its own delegate field and, if one is set, calls it with the
 * viewer's arguments unchanged and returns nothing back. The cookie and delegate fields are
 * public, so code outside this class wires a sink by setting them directly; the class itself only
 * clears them at construction.
 */
namespace LanriLix
{
    /// <summary>
    /// Receives the viewer's event calls through the _ICalbeLiaEvents interface and forwards each one
    /// to a single delegate field. An event whose delegate is null is dropped without error, so a
    /// handler must be assigned before the event fires or that event is lost.
    /// </summary>
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class _ICalbeLiaEvents_SinkHelper
        : global::LanriLix._ICalbeLiaEvents
    {
        /// <summary>
        /// Set to zero here and never read or written again by this class, so its value comes only
        /// from whoever holds the sink.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Being internal, only code in this assembly can create a sink; every delegate starts
        /// null, so all events are dropped until their fields are set.
        /// </summary>
        internal _ICalbeLiaEvents_SinkHelper()
        {
            m_dwCookie = 0;

            m_OnReadyDelegate = null;
            m_OnErrorDelegate = null;
            m_OnDownloadDelegate = null;
            m_OnPageChangedDelegate = null;
            m_OnZoomDelegate = null;
            m_OnPrintDelegate = null;
            m_OnHScrolledDelegate = null;
            m_OnVScrolledDelegate = null;
            m_OnClosedDelegate = null;
        }

        public void OnReady()
        {
            if (m_OnReadyDelegate != null)
            {
                m_OnReadyDelegate();
                return;
            }
        }

        /// <summary>
        /// The error code is passed through as the same short, with no mapping or filtering of
        /// values.
        /// </summary>
        public void OnError(short errorCode)
        {
            if (m_OnErrorDelegate != null)
            {
                m_OnErrorDelegate(errorCode);
                return;
            }
        }

        /// <summary>
        /// Both sizes are forwarded without range checks, so a handler computing progress must
        /// itself guard against a zero totalSize or a downSize above it.
        /// </summary>
        public void OnDownload(int totalSize, int downSize)
        {
            if (m_OnDownloadDelegate != null)
            {
                m_OnDownloadDelegate(totalSize, downSize);
                return;
            }
        }

        public void OnPageChanged(int currentPage, int totalPage)
        {
            if (m_OnPageChangedDelegate != null)
            {
                m_OnPageChangedDelegate(currentPage, totalPage);
                return;
            }
        }

        /// <summary>
        /// The zoom factor reaches the handler exactly as the viewer sent it.
        /// </summary>
        public void OnZoom(float zoom)
        {
            if (m_OnZoomDelegate != null)
            {
                m_OnZoomDelegate(zoom);
                return;
            }
        }

        public void OnPrint()
        {
            if (m_OnPrintDelegate != null)
            {
                m_OnPrintDelegate();
                return;
            }
        }

        public void OnHScrolled(int x)
        {
            if (m_OnHScrolledDelegate != null)
            {
                m_OnHScrolledDelegate(x);
                return;
            }
        }

        public void OnVScrolled(int y)
        {
            if (m_OnVScrolledDelegate != null)
            {
                m_OnVScrolledDelegate(y);
                return;
            }
        }

        public void OnClosed()
        {
            if (m_OnClosedDelegate != null)
            {
                m_OnClosedDelegate();
                return;
            }
        }
        /// <summary>
        /// Assigning a field replaces any earlier handler; to keep several, the caller must combine
        /// delegates, which then run in the order they were combined.
        /// </summary>
        public _ICalbeLiaEvents_OnReadyEventHandler m_OnReadyDelegate;
        public _ICalbeLiaEvents_OnErrorEventHandler m_OnErrorDelegate;
        public _ICalbeLiaEvents_OnDownloadEventHandler m_OnDownloadDelegate;
        public _ICalbeLiaEvents_OnPageChangedEventHandler m_OnPageChangedDelegate;
        public _ICalbeLiaEvents_OnZoomEventHandler m_OnZoomDelegate;
        public _ICalbeLiaEvents_OnPrintEventHandler m_OnPrintDelegate;
        public _ICalbeLiaEvents_OnHScrolledEventHandler m_OnHScrolledDelegate;
        public _ICalbeLiaEvents_OnVScrolledEventHandler m_OnVScrolledDelegate;
        public _ICalbeLiaEvents_OnClosedEventHandler m_OnClosedDelegate;
    }
}
