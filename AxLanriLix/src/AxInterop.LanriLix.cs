using System.Windows.Forms;
using System.Drawing.Design;

using LanriLix;


namespace AxLanriLix
{
    /// <summary>
    /// Provides data for the ICalbeLiaEvents_Event.OnError event.
    /// </summary>
    public class _ICalbeLiaEvents_OnErrorEvent
    {
        /// <summary>
        /// Event data is held in public mutable fields. Any handler holding this instance can
        /// overwrite a value, and every other holder of the same instance sees the change.
        /// </summary>
        public short errorCode;
        /// <summary>
        /// Constructs a new instance.
        /// </summary>
        public _ICalbeLiaEvents_OnErrorEvent(short errorCode)
        {
            this.errorCode = errorCode;
        }



    }

    /// <summary>
    /// Provides data for the ICalbeLiaEvents_Event.OnDownload event.
    /// </summary>
    public class _ICalbeLiaEvents_OnDownloadEvent
    {
        public int totalSize;
        /// <summary>
        /// Nothing ties downSize to totalSize. A handler that computes progress should guard
        /// against a totalSize of zero. For example, 512 of 2048 gives 512 * 100 / 2048 = 25
        /// percent in integer math.
        /// </summary>
        public int downSize;
        /// <summary>
        /// Constructs a new instance.
        /// </summary>
        public _ICalbeLiaEvents_OnDownloadEvent(int totalSize, int downSize)
        {
            // The constructor copies arguments without range checks or clamping.
            this.totalSize = totalSize;
            this.downSize = downSize;
        }



        

    }
    /// <summary>
    /// Provides data for the ICalbeLiaEvents_Event.OnPageChanged event.
    /// </summary>
    public class _ICalbeLiaEvents_OnPageChangedEvent
    {
        public int currentPage;
        public int totalPage;
        /// <summary>
        /// Constructs a new instance.
        /// </summary>
        public _ICalbeLiaEvents_OnPageChangedEvent(int currentPage, int totalPage)
        {
            // Values are stored exactly as received. No check keeps currentPage within totalPage,
            // so handlers should not index on it unchecked.
            this.currentPage = currentPage;
            this.totalPage = totalPage;
        }



        

    }

    /// <summary>
    /// Provides data for the ICalbeLiaEvents_Event.OnZoom event.
    /// </summary>
    public class _ICalbeLiaEvents_OnZoomEvent
    {
        /// <summary>
        /// Because zoom is a float, compare it against a tolerance rather than with ==.
        /// </summary>
        public float zoom;
        /// <summary>
        /// Constructs a new instance.
        /// </summary>
        public _ICalbeLiaEvents_OnZoomEvent(float zoom)
        {
            this.zoom = zoom;
        }



        

    }

    /// <summary>
    /// Provides data for the ICalbeLiaEvents_Event.OnVScrolled event.
    /// </summary>
    public class _ICalbeLiaEvents_OnVScrolledEvent
    {
        public int y;
        /// <summary>
        /// Constructs a new instance.
        /// </summary>
        public _ICalbeLiaEvents_OnVScrolledEvent(int y)
        {
            this.y = y;
        }



    }

    /// <summary>
    /// Represents a method that will handle the OnDownload event of an <see cref='AxLanriLix.AxCalbeLia'/>.
    /// </summary>
    public delegate void _ICalbeLiaEvents_OnDownloadEventHandler(object sender, AxLanriLix._ICalbeLiaEvents_OnDownloadEvent e);
    /// <summary>
    /// Represents a method that will handle the OnError event of an <see cref='AxLanriLix.AxCalbeLia'/>.
    /// </summary>
    public delegate void _ICalbeLiaEvents_OnErrorEventHandler(object sender, AxLanriLix._ICalbeLiaEvents_OnErrorEvent e);
    /// <summary>
    /// Represents a method that will handle the OnHScrolled event of an <see cref='AxLanriLix.AxCalbeLia'/>.
    /// </summary>
    public delegate void _ICalbeLiaEvents_OnHScrolledEventHandler(object sender, AxLanriLix._ICalbeLiaEvents_OnHScrolledEvent e);
    /// <summary>
    /// Represents a method that will handle the OnPageChanged event of an <see cref='AxLanriLix.AxCalbeLia'/>.
    /// </summary>
    public delegate void _ICalbeLiaEvents_OnPageChangedEventHandler(object sender, AxLanriLix._ICalbeLiaEvents_OnPageChangedEvent e);
    /// <summary>
    /// Represents a method that will handle the OnVScrolled event of an <see cref='AxLanriLix.AxCalbeLia'/>.
    /// </summary>
    public delegate void _ICalbeLiaEvents_OnVScrolledEventHandler(object sender, AxLanriLix._ICalbeLiaEvents_OnVScrolledEvent e);
    /// <summary>
    /// Represents a method that will handle the OnZoom event of an <see cref='AxLanriLix.AxCalbeLia'/>.
    /// </summary>
    public delegate void _ICalbeLiaEvents_OnZoomEventHandler(object sender, AxLanriLix._ICalbeLiaEvents_OnZoomEvent e);

}
