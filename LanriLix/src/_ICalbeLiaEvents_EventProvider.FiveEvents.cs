/*
 * Bridges the control's COM connection-point events to .NET delegates. The constructor only keeps
 * the control as an IConnectionPointContainer, and the first add_ call looks up the connection
 * point for the event interface and creates the sink list. Each add_ call advises a fresh sink
 * helper carrying one delegate and records it with its cookie. The matching remove_ call unadvises
 * the first helper holding an equal delegate, and when that helper was the last one it releases
 * the connection point so the next add_ starts over. Every add_, remove_ and Dispose locks on the
 * provider instance.
 */
namespace LanriLix
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Threading;
    internal sealed class _ICalbeLiaEvents_EventProvider : _ICalbeLiaEvents_Event, IDisposable
    {
        /// <summary>
        /// Set once by the constructor and kept for the provider's life, so Init can look the
        /// connection point up again after a full teardown.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one sink helper per registered handler, for any of the five event kinds. It is
        /// created in Init and cleared together with m_ConnectionPoint in remove_ and Dispose.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null until the first add_, and null again after the last sink is removed or after
        /// Dispose. The add_ methods test it to decide whether Init must run.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Runs only under the lock and only when m_ConnectionPoint is null, so the list it
        /// replaces holds no sink still advised through a connection point.
        /// </summary>
        private void Init()
        {
            IConnectionPoint ppCP = null;
            Guid riid = typeof(_ICalbeLiaEvents).GUID;
            this.m_ConnectionPointContainer.FindConnectionPoint(ref riid, out ppCP);
            // Assigned only after the lookup returns, so if FindConnectionPoint throws, the
            // provider stays uninitialized and the next add_ tries again.
            this.m_ConnectionPoint = ppCP;
            this.m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Registers handler for the OnReady event. Adding the same delegate twice creates two
        /// sinks with separate cookies, so the handler then runs twice per event and needs two
        /// removes.
        /// </summary>
        public void add_OnReady(_ICalbeLiaEvents_OnReadyEventHandler handler)
        {
            // The lock on this instance serializes every add_, remove_ and Dispose, so Init runs
            // once and the list and connection point change together.
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _ICalbeLiaEvents_SinkHelper item = new _ICalbeLiaEvents_SinkHelper();
                int pdwCookie = 0;
                // Advise hands the sink to the control and returns the cookie that Unadvise needs
                // later. The delegate is stored only afterwards, so an event fired in between
                // reaches a sink whose delegate is still null and is ignored.
                this.m_ConnectionPoint.Advise(item, out pdwCookie);
                item.m_dwCookie = pdwCookie;
                item.m_OnReadyDelegate = handler;
                this.m_aEventSinkHelpers.Add(item);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unregisters one OnReady registration, the first helper in list order whose OnReady
        /// delegate equals handler; delegate equality compares target and method. A handler that
        /// was never added, or null, matches nothing and the call does nothing.
        /// </summary>
        public void remove_OnReady(_ICalbeLiaEvents_OnReadyEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                // A null list means nothing is registered, either before the first add_ or after
                // teardown.
                if (this.m_aEventSinkHelpers != null)
                {
                    // count is the size before removal, and the loop breaks right after RemoveAt,
                    // so shifted indices are never read.
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _ICalbeLiaEvents_SinkHelper helper = (_ICalbeLiaEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        // Checking the OnReady field skips helpers registered for the other four
                        // events, whose OnReady field is null.
                        if ((helper.m_OnReadyDelegate != null) && helper.m_OnReadyDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // A count of 1 means the removed helper was the last one of any event
                            // kind. For example, one OnReady and one OnZoom sink give a count of 2
                            // here and keep the connection point. The final removal releases it
                            // and nulls both fields so the next add_ calls Init.
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Follows the same registration steps as add_OnReady, storing handler in the sink's
        /// OnError field.
        /// </summary>
        public void add_OnError(_ICalbeLiaEvents_OnErrorEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _ICalbeLiaEvents_SinkHelper item = new _ICalbeLiaEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(item, out pdwCookie);
                item.m_dwCookie = pdwCookie;
                item.m_OnErrorDelegate = handler;
                this.m_aEventSinkHelpers.Add(item);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Mirrors remove_OnReady but matches on the OnError field; removing the last sink of any
        /// kind still releases the shared connection point.
        /// </summary>
        public void remove_OnError(_ICalbeLiaEvents_OnErrorEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _ICalbeLiaEvents_SinkHelper helper = (_ICalbeLiaEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_OnErrorDelegate != null) && helper.m_OnErrorDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Follows the same pattern as add_OnReady for the OnDownload event.
        /// </summary>
        public void add_OnDownload(_ICalbeLiaEvents_OnDownloadEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _ICalbeLiaEvents_SinkHelper item = new _ICalbeLiaEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(item, out pdwCookie);
                item.m_dwCookie = pdwCookie;
                item.m_OnDownloadDelegate = handler;
                this.m_aEventSinkHelpers.Add(item);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Mirrors remove_OnReady, matching the OnDownload field.
        /// </summary>
        public void remove_OnDownload(_ICalbeLiaEvents_OnDownloadEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _ICalbeLiaEvents_SinkHelper helper = (_ICalbeLiaEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_OnDownloadDelegate != null) && helper.m_OnDownloadDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Follows the same pattern as add_OnReady for the OnPageChanged event.
        /// </summary>
        public void add_OnPageChanged(_ICalbeLiaEvents_OnPageChangedEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _ICalbeLiaEvents_SinkHelper item = new _ICalbeLiaEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(item, out pdwCookie);
                item.m_dwCookie = pdwCookie;
                item.m_OnPageChangedDelegate = handler;
                this.m_aEventSinkHelpers.Add(item);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Mirrors remove_OnReady, matching the OnPageChanged field.
        /// </summary>
        public void remove_OnPageChanged(_ICalbeLiaEvents_OnPageChangedEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _ICalbeLiaEvents_SinkHelper helper = (_ICalbeLiaEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_OnPageChangedDelegate != null) && helper.m_OnPageChangedDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Follows the same pattern as add_OnReady for the OnZoom event.
        /// </summary>
        public void add_OnZoom(_ICalbeLiaEvents_OnZoomEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _ICalbeLiaEvents_SinkHelper item = new _ICalbeLiaEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(item, out pdwCookie);
                item.m_dwCookie = pdwCookie;
                item.m_OnZoomDelegate = handler;
                this.m_aEventSinkHelpers.Add(item);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Mirrors remove_OnReady, matching the OnZoom field.
        /// </summary>
        public void remove_OnZoom(_ICalbeLiaEvents_OnZoomEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _ICalbeLiaEvents_SinkHelper helper = (_ICalbeLiaEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_OnZoomDelegate != null) && helper.m_OnZoomDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// The cast throws InvalidCastException at construction if container does not expose
        /// IConnectionPointContainer. No connection point is looked up until the first add_.
        /// </summary>
        public _ICalbeLiaEvents_EventProvider(object container)
        {
            this.m_ConnectionPointContainer = (IConnectionPointContainer) container;
        }

        /// <summary>
        /// Unadvises every sink still listed and releases the connection point, under the same
        /// lock as the add and remove methods, then suppresses finalization.
        /// </summary>
        public void Dispose()
        {
            Monitor.Enter(this);
            try
            {
                // A null connection point means nothing was ever added or everything was already
                // removed, so a second Dispose does nothing.
                if (this.m_ConnectionPoint != null)
                {
                    // Every helper still listed is unadvised, whichever event it serves, and the
                    // list itself is dropped afterwards rather than cleared.
                    foreach (_ICalbeLiaEvents_SinkHelper helper in this.m_aEventSinkHelpers)
                    {
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
            // The provider stays usable after Dispose: a later add_ sees a null connection point
            // and calls Init again through the retained container.
            GC.SuppressFinalize(this);
        }
    }
}
