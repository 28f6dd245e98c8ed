/*
 * Connects .NET event handlers to the _ICalbeLiaEvents connection point of a COM object. The
 * constructor only stores the container, and Init looks up the connection point lazily on the
 * first add_ call. Each add_ method creates a separate sink helper, advises it on the connection
 * point, and keeps it in one shared list together with its cookie and the single handler it
 * carries. Each remove_ method finds the first helper that holds an equal delegate and unadvises
 * it. When that helper was the last one, the method releases the connection point and clears both
 * fields, so a later add_ starts over through Init. All nine add/remove pairs lock on the
 * instance, so registration changes for every event are serialized.
 */
namespace LanriLix
{
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;


#pragma warning disable 108
    internal sealed partial class _ICalbeLiaEvents_EventProvider : _ICalbeLiaEvents_Event, System.IDisposable
    {
        // Pointer to the connection point container object
        private IConnectionPointContainer m_ConnectionPointContainer;
        // List to store the Event Helpers
        private System.Collections.ArrayList m_aEventSinkHelpers;
        // The ICalbeLiaEvents connection point
        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Looks up the connection point for the _ICalbeLiaEvents interface by that interface's
        /// GUID and starts an empty helper list. Callers run it only while holding the instance
        /// lock, and only when m_ConnectionPoint is null: either before the first add or after the
        /// last helper was removed.
        /// </summary>
        private void Init()
        {
            IConnectionPoint pCP = null;
            // A local copy is needed because FindConnectionPoint takes the GUID by ref.
            System.Guid eventsGuid = typeof(_ICalbeLiaEvents).GUID;
            // If the container has no such connection point, the failing result comes back as an
            // exception, and m_ConnectionPoint stays null, so the next add_ tries Init again.
            m_ConnectionPointContainer.FindConnectionPoint(ref eventsGuid, out pCP);
            m_ConnectionPoint = pCP;
            // Replacing the list here is what makes the lazy restart work. After the last removal
            // both fields are null, and the next add_ of any event gets a fresh list.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Registers one OnReady handler by giving it its own sink helper and its own advise
        /// cookie. Adding the same handler twice creates two helpers and two advises, so it has to
        /// be removed twice.
        /// </summary>
        public void add_OnReady(_ICalbeLiaEvents_OnReadyEventHandler handler)
        {
            // Monitor.Enter sets lockTaken itself, so the finally block releases the lock only if
            // it was really acquired, even when Enter is interrupted by an exception.
            bool lockTaken = false;
            try
            {
                // Locking on this serializes every add_ and remove_ method, because they all share
                // the connection point and the helper list.
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // A null connection point marks either a fresh provider or one whose last handler
                // was removed, and both cases need Init before Advise can be called.
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                // The helper is the COM sink object. Each helper carries one delegate, and its
                // slots for the other events stay null.
                _ICalbeLiaEvents_SinkHelper helper = new _ICalbeLiaEvents_SinkHelper();
                int Cookie = 0;
                // Advise returns the cookie that identifies this sink, and remove_OnReady later
                // passes that same cookie to Unadvise. If Advise throws, the helper is never added
                // to the list.
                m_ConnectionPoint.Advise(helper, out Cookie);
                helper.m_dwCookie = Cookie;
                helper.m_OnReadyDelegate = handler;
                // The remove methods search only this list, so a helper that was not stored here
                // could never be unadvised by this class.
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                // Calling Exit without a matching Enter would throw SynchronizationLockException,
                // which is why Exit depends on this flag.
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Removes the first helper whose OnReady delegate equals handler under Delegate.Equals,
        /// which means the same method on the same target. At most one helper goes per call, and a
        /// handler that was never added leaves everything untouched.
        /// </summary>
        public void remove_OnReady(_ICalbeLiaEvents_OnReadyEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // The list is null before the first add and after the last helper was removed, so
                // a removal at those times does nothing.
                if ((m_aEventSinkHelpers != null))
                {
                    // helperCount is read before any removal. After RemoveAt it only tells whether
                    // the removed helper was the last one, and the loop breaks right after a
                    // removal, so the stale count never indexes the list.
                    int helperCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < helperCount); i = (i + 1))
                    {
                        _ICalbeLiaEvents_SinkHelper helper = ((_ICalbeLiaEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        // Helpers registered for other events have a null OnReady slot, and the
                        // null test skips them before Equals is reached.
                        if (((helper.m_OnReadyDelegate != null) 
                                    && helper.m_OnReadyDelegate.Equals(handler)))
                        {
                            // Removing by index shifts the later items down, which does no harm
                            // here because the loop ends right after this step.
                            m_aEventSinkHelpers.RemoveAt(i);
                            // The cookie saved at add time identifies exactly this sink to the COM
                            // object.
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Example: with one helper for OnReady and one for OnZoom, helperCount
                            // is 2, so removing the OnReady helper keeps the connection point for
                            // OnZoom. With a single helper, helperCount is 1, and the code falls
                            // through to tear the connection down.
                            if ((helperCount > 1))
                            {
                                break;
                            }
                            // ReleaseComObject drops the runtime wrapper's reference to the
                            // connection point, and the field is cleared right after so that the
                            // released object is not used again.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            // Clearing both fields returns the provider to its initial state, so
                            // the next add_ of any event calls Init and looks up the connection
                            // point again.
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Follows the same steps as add_OnReady, except that the handler goes into the helper's
        /// OnError slot, which is the only slot remove_OnError matches on.
        /// </summary>
        public void add_OnError(_ICalbeLiaEvents_OnErrorEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // A connection point set up by an earlier add of any event is reused here, and
                // Init runs only when none exists.
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                _ICalbeLiaEvents_SinkHelper helper = new _ICalbeLiaEvents_SinkHelper();
                int Cookie = 0;
                // Every helper gets its own cookie, so OnError handlers can be unadvised one by
                // one without touching the others.
                m_ConnectionPoint.Advise(helper, out Cookie);
                helper.m_dwCookie = Cookie;
                helper.m_OnErrorDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Mirrors remove_OnReady but matches on the OnError slot. Because every event shares one
        /// list, the teardown happens only when the helper removed is the last one of any kind.
        /// </summary>
        public void remove_OnError(_ICalbeLiaEvents_OnErrorEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((m_aEventSinkHelpers != null))
                {
                    int helperCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < helperCount); i = (i + 1))
                    {
                        _ICalbeLiaEvents_SinkHelper helper = ((_ICalbeLiaEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        if (((helper.m_OnErrorDelegate != null) 
                                    && helper.m_OnErrorDelegate.Equals(handler)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // helperCount counts helpers of every event, not only OnError ones.
                            // Example: one OnError helper plus one OnPrint helper gives 2, so
                            // removing the OnError helper keeps the connection point.
                            if ((helperCount > 1))
                            {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Registers an OnDownload handler with its own helper and cookie, under the same instance
        /// lock as every other registration.
        /// </summary>
        public void add_OnDownload(_ICalbeLiaEvents_OnDownloadEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                _ICalbeLiaEvents_SinkHelper helper = new _ICalbeLiaEvents_SinkHelper();
                int Cookie = 0;
                m_ConnectionPoint.Advise(helper, out Cookie);
                helper.m_dwCookie = Cookie;
                // Only the OnDownload slot is set, so remove_OnDownload is the only remove method
                // that can find this helper.
                helper.m_OnDownloadDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Removes one matching OnDownload helper per call. A handler that was added twice needs
        /// two calls, and each call unadvises just one cookie.
        /// </summary>
        public void remove_OnDownload(_ICalbeLiaEvents_OnDownloadEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((m_aEventSinkHelpers != null))
                {
                    int helperCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < helperCount); i = (i + 1))
                    {
                        _ICalbeLiaEvents_SinkHelper helper = ((_ICalbeLiaEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        if (((helper.m_OnDownloadDelegate != null) 
                                    && helper.m_OnDownloadDelegate.Equals(handler)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((helperCount > 1))
                            {
                                break;
                            }
                            // Reached only when the removed helper was the sole entry in the list.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Registers an OnPageChanged handler, creating the connection point first through Init if
        /// no handler of any event is currently registered.
        /// </summary>
        public void add_OnPageChanged(_ICalbeLiaEvents_OnPageChangedEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                _ICalbeLiaEvents_SinkHelper helper = new _ICalbeLiaEvents_SinkHelper();
                int Cookie = 0;
                m_ConnectionPoint.Advise(helper, out Cookie);
                helper.m_dwCookie = Cookie;
                // The OnPageChanged slot is the one remove_OnPageChanged compares against.
                helper.m_OnPageChangedDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Removes the first helper whose OnPageChanged delegate equals handler, and does nothing
        /// when the list is null or no helper matches.
        /// </summary>
        public void remove_OnPageChanged(_ICalbeLiaEvents_OnPageChangedEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((m_aEventSinkHelpers != null))
                {
                    int helperCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < helperCount); i = (i + 1))
                    {
                        _ICalbeLiaEvents_SinkHelper helper = ((_ICalbeLiaEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        if (((helper.m_OnPageChangedDelegate != null) 
                                    && helper.m_OnPageChangedDelegate.Equals(handler)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((helperCount > 1))
                            {
                                break;
                            }
                            // After this teardown, an add_ call for any event rebuilds the
                            // connection through Init.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Registers an OnZoom handler. As in every add_ method, the lock covers Init, Advise and
        /// the list insertion together.
        /// </summary>
        public void add_OnZoom(_ICalbeLiaEvents_OnZoomEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                _ICalbeLiaEvents_SinkHelper helper = new _ICalbeLiaEvents_SinkHelper();
                int Cookie = 0;
                m_ConnectionPoint.Advise(helper, out Cookie);
                helper.m_dwCookie = Cookie;
                // Filling only the OnZoom slot keeps this helper invisible to the remove methods
                // of the other events.
                helper.m_OnZoomDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Removes one OnZoom helper matched by Delegate.Equals, so a new delegate instance built
        /// from the same method and target still matches.
        /// </summary>
        public void remove_OnZoom(_ICalbeLiaEvents_OnZoomEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((m_aEventSinkHelpers != null))
                {
                    int helperCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < helperCount); i = (i + 1))
                    {
                        _ICalbeLiaEvents_SinkHelper helper = ((_ICalbeLiaEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        if (((helper.m_OnZoomDelegate != null) 
                                    && helper.m_OnZoomDelegate.Equals(handler)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            // Unadvise uses the cookie stored on this helper when it was added.
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((helperCount > 1))
                            {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Registers an OnPrint handler through its own helper and advise cookie.
        /// </summary>
        public void add_OnPrint(_ICalbeLiaEvents_OnPrintEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                _ICalbeLiaEvents_SinkHelper helper = new _ICalbeLiaEvents_SinkHelper();
                int Cookie = 0;
                m_ConnectionPoint.Advise(helper, out Cookie);
                helper.m_dwCookie = Cookie;
                // The OnPrint slot is the key remove_OnPrint searches for.
                helper.m_OnPrintDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Removes the first matching OnPrint helper, and releases the connection point only if no
        /// helpers of any event remain.
        /// </summary>
        public void remove_OnPrint(_ICalbeLiaEvents_OnPrintEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((m_aEventSinkHelpers != null))
                {
                    int helperCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < helperCount); i = (i + 1))
                    {
                        _ICalbeLiaEvents_SinkHelper helper = ((_ICalbeLiaEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        if (((helper.m_OnPrintDelegate != null) 
                                    && helper.m_OnPrintDelegate.Equals(handler)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((helperCount > 1))
                            {
                                break;
                            }
                            // Runs only when helperCount was 1, meaning the list is now empty.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Registers an OnHScrolled handler. Repeating the call with the same delegate adds another
        /// helper and another advise.
        /// </summary>
        public void add_OnHScrolled(_ICalbeLiaEvents_OnHScrolledEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                _ICalbeLiaEvents_SinkHelper helper = new _ICalbeLiaEvents_SinkHelper();
                int Cookie = 0;
                m_ConnectionPoint.Advise(helper, out Cookie);
                helper.m_dwCookie = Cookie;
                // Only the OnHScrolled slot is filled on this helper.
                helper.m_OnHScrolledDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Removes one OnHScrolled helper, and does nothing when the list was cleared by an earlier
        /// final removal.
        /// </summary>
        public void remove_OnHScrolled(_ICalbeLiaEvents_OnHScrolledEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((m_aEventSinkHelpers != null))
                {
                    int helperCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < helperCount); i = (i + 1))
                    {
                        _ICalbeLiaEvents_SinkHelper helper = ((_ICalbeLiaEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        if (((helper.m_OnHScrolledDelegate != null) 
                                    && helper.m_OnHScrolledDelegate.Equals(handler)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((helperCount > 1))
                            {
                                break;
                            }
                            // Releasing the connection point here leaves the provider with no
                            // registrations at all, and both fields are reset next.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Registers an OnVScrolled handler, sharing the connection point and list with all other
        /// events.
        /// </summary>
        public void add_OnVScrolled(_ICalbeLiaEvents_OnVScrolledEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                _ICalbeLiaEvents_SinkHelper helper = new _ICalbeLiaEvents_SinkHelper();
                int Cookie = 0;
                m_ConnectionPoint.Advise(helper, out Cookie);
                helper.m_dwCookie = Cookie;
                // The OnVScrolled slot is what remove_OnVScrolled compares against.
                helper.m_OnVScrolledDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Removes the first OnVScrolled helper whose delegate equals handler, and stops after that
        /// single removal.
        /// </summary>
        public void remove_OnVScrolled(_ICalbeLiaEvents_OnVScrolledEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((m_aEventSinkHelpers != null))
                {
                    int helperCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < helperCount); i = (i + 1))
                    {
                        _ICalbeLiaEvents_SinkHelper helper = ((_ICalbeLiaEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        if (((helper.m_OnVScrolledDelegate != null) 
                                    && helper.m_OnVScrolledDelegate.Equals(handler)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((helperCount > 1))
                            {
                                break;
                            }
                            // Reached only when the removed helper was the last one in the list.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Registers an OnClosed handler with its own sink helper and cookie, and initializes the
        /// connection point first if needed.
        /// </summary>
        public void add_OnClosed(_ICalbeLiaEvents_OnClosedEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                _ICalbeLiaEvents_SinkHelper helper = new _ICalbeLiaEvents_SinkHelper();
                int Cookie = 0;
                m_ConnectionPoint.Advise(helper, out Cookie);
                helper.m_dwCookie = Cookie;
                // Only the OnClosed slot is filled, so only remove_OnClosed can take this helper
                // out.
                helper.m_OnClosedDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Removes one OnClosed helper and tears the connection down when it was the last
        /// registration of any event.
        /// </summary>
        public void remove_OnClosed(_ICalbeLiaEvents_OnClosedEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((m_aEventSinkHelpers != null))
                {
                    int helperCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < helperCount); i = (i + 1))
                    {
                        _ICalbeLiaEvents_SinkHelper helper = ((_ICalbeLiaEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        if (((helper.m_OnClosedDelegate != null) 
                                    && helper.m_OnClosedDelegate.Equals(handler)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((helperCount > 1))
                            {
                                break;
                            }
                            // The released connection point must not be reached again, which is
                            // why the field is set to null right after this call.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Stores the container cast to IConnectionPointContainer, and an object that does not
        /// implement that interface makes the cast throw InvalidCastException here. No connection
        /// point is looked up until the first add_ call.
        /// </summary>
        public _ICalbeLiaEvents_EventProvider(object container)
        {
            m_ConnectionPointContainer = ((IConnectionPointContainer)(container));
        }

        /// <summary>
        /// Calls Finalize directly and then tells the garbage collector to skip this instance's
        /// finalizer, so the same cleanup does not run a second time from finalization.
        /// </summary>
        public void Dispose()
        {
            Finalize();
            System.GC.SuppressFinalize(this);
        }
    }
#pragma warning restore 108
}
