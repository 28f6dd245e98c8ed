/*
 * Tests the event provider without a real control. FakeControl is both the connection point
 * container and the single connection point it hands out. It records the interface GUID asked for,
 * gives cookies from 100 upward and keeps sinks by cookie, and its Raise method calls a method on
 * every advised sink. The test makes the provider as the runtime would, subscribes three handlers,
 * and checks for one sink per handler. It also checks that a call reaches only the matching
 * handler and that removing a handler unadvises that handler's cookie.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices.ComTypes;
using LanriLix;
using Xunit;

namespace CalbeLia.Tests
{
    // Plays the control's side: its connection point container and the connection point that
    // the provider advises sinks on.
    class FakeControl : IConnectionPointContainer, IConnectionPoint
    {
        public Guid AskedFor;
        public readonly Dictionary<int, object> Sinks = new Dictionary<int, object>();
        public readonly List<int> Unadvised = new List<int>();
        int next = 100;

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP) { AskedFor = riid; ppCP = this; }
        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) { throw new NotImplementedException(); }
        public void Advise(object pUnkSink, out int pdwCookie) { pdwCookie = next++; Sinks.Add(pdwCookie, pUnkSink); }
        public void Unadvise(int dwCookie) { Unadvised.Add(dwCookie); Sinks.Remove(dwCookie); }
        public void GetConnectionInterface(out Guid pIID) { throw new NotImplementedException(); }
        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) { throw new NotImplementedException(); }
        public void EnumConnections(out IEnumConnections ppEnum) { throw new NotImplementedException(); }

        public void Raise(Action<_ICalbeLiaEvents> callback)
        {
            // The sinks are copied to a list first, so a call that unadvises cannot change the
            // dictionary during the loop; every sink receives every call, whatever event its
            // handler is for.
            foreach (object sink in new List<object>(Sinks.Values)) callback((_ICalbeLiaEvents)sink);
        }
    }

    public class EventProviderTests
    {
        // The runtime makes the provider named by _ICalbeLiaEvents_Event's ComEventInterface
        // with the control's object.
        static _ICalbeLiaEvents_Event ProviderFor(FakeControl control)
        {
            var attribute = (System.Runtime.InteropServices.ComEventInterfaceAttribute)Attribute.GetCustomAttribute(
                typeof(_ICalbeLiaEvents_Event), typeof(System.Runtime.InteropServices.ComEventInterfaceAttribute));
            // The control is passed as the only constructor argument, as the object whose
            // connection point the provider uses.
            return (_ICalbeLiaEvents_Event)Activator.CreateInstance(attribute.EventProvider, control);
        }

        [Fact]
        public void EachHandlerGetsItsOwnSinkAndOnlyItsEvents()
        {
            var control = new FakeControl();
            var provider = ProviderFor(control);
            var hscrolls = new List<int>();
            var vscrolls = new List<int>();
            int pages = 0;
            _ICalbeLiaEvents_OnHScrolledEventHandler onHScrolled = x => hscrolls.Add(x);
            provider.OnHScrolled += onHScrolled;
            provider.OnVScrolled += y => vscrolls.Add(y);
            provider.OnPageChanged += (current, total) => pages++;

            Assert.Equal(typeof(_ICalbeLiaEvents).GUID, control.AskedFor);
            // Each += advised a sink of its own, so three handlers give three cookies: 100, 101
            // and 102.
            Assert.Equal(3, control.Sinks.Count);

            control.Raise(sink => sink.OnHScrolled(42));
            // All three sinks received OnHScrolled(42), yet only the horizontal list changed, so
            // each sink passes on only its own event.
            Assert.Equal(new[] { 42 }, hscrolls);
            Assert.Empty(vscrolls);
            Assert.Equal(0, pages);

            provider.OnHScrolled -= onHScrolled;
            // The first handler added got cookie 100, so removing it unadvises 100 alone.
            Assert.Equal(new[] { 100 }, control.Unadvised);
            control.Raise(sink => { sink.OnHScrolled(7); sink.OnVScrolled(9); });
            Assert.Equal(new[] { 42 }, hscrolls);
            Assert.Equal(new[] { 9 }, vscrolls);
        }
    }
}
