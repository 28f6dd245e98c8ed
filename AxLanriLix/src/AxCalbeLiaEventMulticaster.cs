/*
 * Receives COM event callbacks through the _ICalbeLiaEvents interface and forwards each one to the
 * owning AxCalbeLia control. Each callback packs its arguments into an event-argument object, or a
 * plain EventArgs when it has none, and calls the parent's matching RaiseOnOn method. The parent
 * is passed as sender, so handlers see the control rather than this sink. The parent reference set
 * at construction is the only state.
 */
using System;
using Microsoft.Win32;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using LanriLix;

namespace AxLanriLix
{
	/// <summary>
	/// With no generated class interface, COM sees only the _ICalbeLiaEvents methods this sink
	/// implements.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)] 
    public class AxCalbeLiaEventMulticaster : _ICalbeLiaEvents
    {
        /// <summary>
        /// Every callback dereferences this, so it must be non-null before the COM source fires any
        /// event.
        /// </summary>
        private AxCalbeLia parent;

        public AxCalbeLiaEventMulticaster(AxCalbeLia parent)
        {
            this.parent = parent;
        }

		/// <summary>
		/// Because each callback is virtual, a derived sink can override it.
		/// </summary>
		virtual public void OnReady()
		{			
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnOnReady(parent, e);
		}

		virtual public void OnError(short errorCode)
		{			
			_ICalbeLiaEvents_OnErrorEvent e = new _ICalbeLiaEvents_OnErrorEvent(errorCode);
			parent.RaiseOnOnError(parent, e);
		}

		/// <summary>
		/// Both sizes are passed through unchanged, with no ratio or range check here.
		/// </summary>
		virtual public void OnDownload(int totalSize, int downSize)
		{			
			_ICalbeLiaEvents_OnDownloadEvent e = new _ICalbeLiaEvents_OnDownloadEvent(totalSize, downSize);
			parent.RaiseOnOnDownload(parent, e);
		}

		virtual public void OnPageChanged(int currentPage, int totalPage)
		{			
			_ICalbeLiaEvents_OnPageChangedEvent e = new _ICalbeLiaEvents_OnPageChangedEvent(currentPage, totalPage);
			parent.RaiseOnOnPageChanged(parent, e);
		}

		virtual public void OnZoom(float zoom)
		{			
			_ICalbeLiaEvents_OnZoomEvent e = new _ICalbeLiaEvents_OnZoomEvent(zoom);
			parent.RaiseOnOnZoom(parent, e);
		}

		virtual public void OnPrint()
		{			
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnOnPrint(parent, e);
		}

		virtual public void OnHScrolled(int x)
		{			
			_ICalbeLiaEvents_OnHScrolledEvent e = new _ICalbeLiaEvents_OnHScrolledEvent(x);
			parent.RaiseOnOnHScrolled(parent, e);
		}

		virtual public void OnVScrolled(int y)
		{			
			_ICalbeLiaEvents_OnVScrolledEvent e = new _ICalbeLiaEvents_OnVScrolledEvent(y);
			parent.RaiseOnOnVScrolled(parent, e);
		}

		virtual public void OnClosed()
		{			
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnOnClosed(parent, e);
		}
	}
}
