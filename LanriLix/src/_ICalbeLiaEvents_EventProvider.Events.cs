/*
 * Completes the event provider by implementing _ICalbeLiaEvents_Event explicitly. Each of the nine
 * events forwards its add and remove accessors to the provider method of the same name. The
 * provider tests show that each added handler gets its own advised sink with its own cookie, and
 * that removing the handler unadvises that cookie. Finalize undoes the whole set: it unadvises
 * every remaining sink, releases the connection point and clears both fields.
 */
namespace LanriLix
{
    /// <summary>
    /// The rest of the provider: the events of _ICalbeLiaEvents_Event, each mapped onto its
    /// add_ and remove_ method, and the Finalize that Dispose calls.
    /// </summary>
    internal sealed partial class _ICalbeLiaEvents_EventProvider
    {
        /// <summary>
        /// The accessors pass the handler on as it is; the provider test removes a handler by
        /// keeping the same delegate in a variable and passing it back.
        /// </summary>
        event _ICalbeLiaEvents_OnReadyEventHandler _ICalbeLiaEvents_Event.OnReady
        {
            add { add_OnReady(value); }
            remove { remove_OnReady(value); }
        }

        event _ICalbeLiaEvents_OnErrorEventHandler _ICalbeLiaEvents_Event.OnError
        {
            add { add_OnError(value); }
            remove { remove_OnError(value); }
        }

        event _ICalbeLiaEvents_OnDownloadEventHandler _ICalbeLiaEvents_Event.OnDownload
        {
            add { add_OnDownload(value); }
            remove { remove_OnDownload(value); }
        }

        event _ICalbeLiaEvents_OnPageChangedEventHandler _ICalbeLiaEvents_Event.OnPageChanged
        {
            add { add_OnPageChanged(value); }
            remove { remove_OnPageChanged(value); }
        }

        event _ICalbeLiaEvents_OnZoomEventHandler _ICalbeLiaEvents_Event.OnZoom
        {
            add { add_OnZoom(value); }
            remove { remove_OnZoom(value); }
        }

        event _ICalbeLiaEvents_OnPrintEventHandler _ICalbeLiaEvents_Event.OnPrint
        {
            add { add_OnPrint(value); }
            remove { remove_OnPrint(value); }
        }

        event _ICalbeLiaEvents_OnHScrolledEventHandler _ICalbeLiaEvents_Event.OnHScrolled
        {
            add { add_OnHScrolled(value); }
            remove { remove_OnHScrolled(value); }
        }

        event _ICalbeLiaEvents_OnVScrolledEventHandler _ICalbeLiaEvents_Event.OnVScrolled
        {
            add { add_OnVScrolled(value); }
            remove { remove_OnVScrolled(value); }
        }

        event _ICalbeLiaEvents_OnClosedEventHandler _ICalbeLiaEvents_Event.OnClosed
        {
            add { add_OnClosed(value); }
            remove { remove_OnClosed(value); }
        }

#pragma warning disable 465 // Dispose calls this Finalize by name, as a method
        /// <summary>
        /// Unadvises every sink still listed and releases the connection point, under the same
        /// lock as the add and remove methods. Nothing is done when no handler is left.
        /// </summary>
        public void Finalize()
        {
            // Monitor.Enter with ref lockTaken sets the flag only once the lock is held, so the
            // finally block releases only a lock that this call owns.
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // The field is set to null at the end, so a second call finds null and does
                // nothing.
                if ((m_ConnectionPoint != null))
                {
                    // The count is read once; each cookie is one that Advise returned, and in the
                    // test's fake control these start at 100.
                    int helperCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < helperCount); i = (i + 1))
                    {
                        _ICalbeLiaEvents_SinkHelper helper = ((_ICalbeLiaEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    // The connection point is released only after every sink has been unadvised,
                    // because Unadvise is called through it.
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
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
    }
}
