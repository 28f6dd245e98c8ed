/*
 * Checks the managed half of event delivery: calling the sink interface directly, as the control
 * would, must raise AxCalbeLia's events with the control itself as sender.
 */
using System;
using AxLanriLix;
using LanriLix;
using Xunit;

namespace CalbeLia.Tests
{
    public class AxCalbeLiaTests
    {
        [Fact]
        public void TheSinkRaisesTheControlsEventsWithTheControlAsSender()
        {
            using (var control = new AxCalbeLia())
            {
                object pageSender = null;
                _ICalbeLiaEvents_OnPageChangedEvent page = null;
                object closedSender = null;
                control.OnPageChanged += (sender, e) => { pageSender = sender; page = e; };
                control.OnClosed += (sender, e) => closedSender = sender;

                // The control calls the sink that CreateSink connects.
                _ICalbeLiaEvents sink = new AxCalbeLiaEventMulticaster(control);
                // The two ints of OnPageChanged arrive as one event object, with 3 in currentPage
                // and 10 in totalPage.
                sink.OnPageChanged(3, 10);
                sink.OnClosed();

                Assert.Same(control, pageSender);
                Assert.Equal(3, page.currentPage);
                Assert.Equal(10, page.totalPage);
                Assert.Same(control, closedSender);
            }
        }
    }
}
