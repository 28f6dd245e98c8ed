/*
 * Implements the event interface as a COM sink. The control calls one of the five methods, and
 * each forwards its arguments to the delegate stored for that event, doing nothing when that field
 * is null. The provider fills one delegate field and the cookie on each instance, so every sink
 * reacts to a single event kind.
 */
namespace LanriLix
{
    using System.Runtime.InteropServices;
    /// <summary>
    /// ClassInterfaceType.None makes COM see only the implemented event interface, with no
    /// generated class interface, and FHidden keeps the class out of type-library browsing.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _ICalbeLiaEvents_SinkHelper : _ICalbeLiaEvents
    {
        public _ICalbeLiaEvents_OnReadyEventHandler m_OnReadyDelegate;
        public _ICalbeLiaEvents_OnErrorEventHandler m_OnErrorDelegate;
        public _ICalbeLiaEvents_OnDownloadEventHandler m_OnDownloadDelegate;
        public _ICalbeLiaEvents_OnPageChangedEventHandler m_OnPageChangedDelegate;
        public _ICalbeLiaEvents_OnZoomEventHandler m_OnZoomDelegate;
        public int m_dwCookie;

        public void OnReady()
        {
            // Copying the field to a local means that a concurrent reset of the field between the
            // null check and the call cannot cause a NullReferenceException.
            _ICalbeLiaEvents_OnReadyEventHandler onReadyDelegate = this.m_OnReadyDelegate;
            if (onReadyDelegate != null)
            {
                onReadyDelegate();
            }
        }

        public void OnError(short errorCode)
        {
            _ICalbeLiaEvents_OnErrorEventHandler onErrorDelegate = this.m_OnErrorDelegate;
            if (onErrorDelegate != null)
            {
                onErrorDelegate(errorCode);
            }
        }

        public void OnDownload(int totalSize, int downSize)
        {
            _ICalbeLiaEvents_OnDownloadEventHandler onDownloadDelegate = this.m_OnDownloadDelegate;
            if (onDownloadDelegate != null)
            {
                onDownloadDelegate(totalSize, downSize);
            }
        }

        public void OnPageChanged(int currentPage, int totalPage)
        {
            _ICalbeLiaEvents_OnPageChangedEventHandler onPageChangedDelegate = this.m_OnPageChangedDelegate;
            if (onPageChangedDelegate != null)
            {
                onPageChangedDelegate(currentPage, totalPage);
            }
        }

        public void OnZoom(float zoom)
        {
            _ICalbeLiaEvents_OnZoomEventHandler onZoomDelegate = this.m_OnZoomDelegate;
            if (onZoomDelegate != null)
            {
                onZoomDelegate(zoom);
            }
        }

        /// <summary>
        /// Internal, so only code in this assembly, such as the provider, creates sinks; the
        /// explicit assignments match the default field values.
        /// </summary>
        internal _ICalbeLiaEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnReadyDelegate = null;
            this.m_OnErrorDelegate = null;
            this.m_OnDownloadDelegate = null;
            this.m_OnPageChangedDelegate = null;
            this.m_OnZoomDelegate = null;
        }
    }
}
