/*
 * Wraps an ActiveX control so a Windows Forms form can host it and hear its events.
 * AttachInterfaces casts the object from GetOcx to ICalbeLiaCtl and keeps it in ocx. CreateSink
 * builds an AxCalbeLiaEventMulticaster around this control and connects it to the control's
 * _ICalbeLiaEvents connection point through a ConnectionPointCookie, and DetachSink disconnects
 * that cookie. CreateSink reads ocx, so AttachInterfaces must have run first. The control calls
 * the multicaster, the multicaster calls the matching RaiseOn method, and that method fires this
 * control's .NET event.
 */
using System;
using System.Windows.Forms;

namespace AxLanriLix
{
    /// <summary>
    /// Hosts the viewer's ActiveX control on a form. The control's methods are reached through
    /// GetOcx(); its events are raised here with this control as sender.
    /// </summary>
    [AxHost.Clsid("{8c3d3705-1100-4d52-9d04-7e9a435ce220}")]
    public class AxCalbeLia : AxHost
    {
        /// <summary>
        /// The control's interface, set only in AttachInterfaces; CreateSink uses it as the source
        /// the sink is connected to.
        /// </summary>
        private LanriLix.ICalbeLiaCtl ocx;
        private AxCalbeLiaEventMulticaster eventMulticaster;
        /// <summary>
        /// Held from CreateSink to DetachSink, which unadvises through it.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;

        /// <summary>
        /// The CLSID is passed without braces and is the same one the Clsid attribute names.
        /// </summary>
        public AxCalbeLia() : base("8c3d3705-1100-4d52-9d04-7e9a435ce220")
        {
        }

        public event EventHandler OnReady;
        public event _ICalbeLiaEvents_OnErrorEventHandler OnError;
        public event _ICalbeLiaEvents_OnDownloadEventHandler OnDownload;
        public event _ICalbeLiaEvents_OnPageChangedEventHandler OnPageChanged;
        public event _ICalbeLiaEvents_OnZoomEventHandler OnZoom;
        /// <summary>
        /// Declared new because Control already has a member named OnPrint, which this event hides
        /// for callers of AxCalbeLia.
        /// </summary>
        public new event EventHandler OnPrint;
        public event _ICalbeLiaEvents_OnHScrolledEventHandler OnHScrolled;
        public event _ICalbeLiaEvents_OnVScrolledEventHandler OnVScrolled;
        public event EventHandler OnClosed;

        protected override void CreateSink()
        {
            this.eventMulticaster = new AxCalbeLiaEventMulticaster(this);
            this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(LanriLix._ICalbeLiaEvents));
        }

        protected override void DetachSink()
        {
            this.cookie.Disconnect();
        }

        protected override void AttachInterfaces()
        {
            this.ocx = (LanriLix.ICalbeLiaCtl)this.GetOcx();
        }

        /// <summary>
        /// Each RaiseOn method does nothing when no handler is attached and otherwise passes sender
        /// and arguments on unchanged; in the test, the multicaster passes this control as sender.
        /// </summary>
        internal void RaiseOnOnReady(object sender, EventArgs e)
        {
            if (this.OnReady != null)
            {
                this.OnReady(sender, e);
            }
        }

        internal void RaiseOnOnError(object sender, _ICalbeLiaEvents_OnErrorEvent e)
        {
            if (this.OnError != null)
            {
                this.OnError(sender, e);
            }
        }

        internal void RaiseOnOnDownload(object sender, _ICalbeLiaEvents_OnDownloadEvent e)
        {
            if (this.OnDownload != null)
            {
                this.OnDownload(sender, e);
            }
        }

        internal void RaiseOnOnPageChanged(object sender, _ICalbeLiaEvents_OnPageChangedEvent e)
        {
            if (this.OnPageChanged != null)
            {
                this.OnPageChanged(sender, e);
            }
        }

        internal void RaiseOnOnZoom(object sender, _ICalbeLiaEvents_OnZoomEvent e)
        {
            if (this.OnZoom != null)
            {
                this.OnZoom(sender, e);
            }
        }

        internal void RaiseOnOnPrint(object sender, EventArgs e)
        {
            if (this.OnPrint != null)
            {
                this.OnPrint(sender, e);
            }
        }

        internal void RaiseOnOnHScrolled(object sender, _ICalbeLiaEvents_OnHScrolledEvent e)
        {
            if (this.OnHScrolled != null)
            {
                this.OnHScrolled(sender, e);
            }
        }

        internal void RaiseOnOnVScrolled(object sender, _ICalbeLiaEvents_OnVScrolledEvent e)
        {
            if (this.OnVScrolled != null)
            {
                this.OnVScrolled(sender, e);
            }
        }

        internal void RaiseOnOnClosed(object sender, EventArgs e)
        {
            if (this.OnClosed != null)
            {
                this.OnClosed(sender, e);
            }
        }
    }
}
