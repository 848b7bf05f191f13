/*
 * Tests the COM event provider against a fake that acts as both the connection-point container and
 * the connection point. The fake records the interface GUID it was asked for, the advised sinks by
 * cookie, and each cookie released. The test adds two handlers and checks that each got its own
 * sink, then raises the event through each sink directly. It then removes one handler and disposes
 * the provider, checking which cookies are unadvised and in what order.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using BGV2ActiveXTrialLib;
using Xunit;

#pragma warning disable 618
namespace BeauGauge.Tests
{
    public class EventProviderTests
    {
        /// <summary>
        /// FindConnectionPoint returns this same object, so a single instance sees every call the
        /// provider makes.
        /// </summary>
        private class FakeConnectionPoint : UCOMIConnectionPointContainer, UCOMIConnectionPoint
        {
            public Guid AskedFor;
            public readonly Dictionary<int, object> Sinks = new Dictionary<int, object>();
            public readonly List<int> Unadvised = new List<int>();
            /// <summary>
            /// Cookies start at 1 and increase, so the test can predict them: the first Advise gets
            /// 1 and the second gets 2.
            /// </summary>
            private int nextCookie = 1;

            public void FindConnectionPoint(ref Guid riid, out UCOMIConnectionPoint ppCP)
            {
                AskedFor = riid;
                ppCP = this;
            }

            public void Advise(object pUnkSink, out int pdwCookie)
            {
                pdwCookie = nextCookie++;
                Sinks[pdwCookie] = pUnkSink;
            }

            public void Unadvise(int dwCookie)
            {
                Unadvised.Add(dwCookie);
                Sinks.Remove(dwCookie);
            }

            /// <summary>
            /// Calls the stored sink the way the COM source would; a cookie already unadvised
            /// throws KeyNotFoundException here.
            /// </summary>
            public void Raise(int cookie, string sName, double fValue)
            {
                ((_BeauGaugeCtrlTrialEvents)Sinks[cookie]).ValueChange(sName, fValue);
            }

            /// <summary>
            /// The remaining members throw, so any call to them fails the test.
            /// </summary>
            public void EnumConnectionPoints(out UCOMIEnumConnectionPoints ppEnum) { throw new NotSupportedException(); }
            public void GetConnectionInterface(out Guid pIID) { throw new NotSupportedException(); }
            public void GetConnectionPointContainer(out UCOMIConnectionPointContainer ppCPC) { throw new NotSupportedException(); }
            public void EnumConnections(out UCOMIEnumConnections ppEnum) { throw new NotSupportedException(); }
        }

        [Fact]
        public void HandlersAreAdvisedUnadvisedAndDisposed()
        {
            var container = new FakeConnectionPoint();
            var provider = new _BeauGaugeCtrlTrialEvents_EventProvider(container);
            _BeauGaugeCtrlTrialEvents_Event events = provider;
            var first = new List<string>();
            var second = new List<string>();
            _BeauGaugeCtrlTrialEvents_ValueChangeEventHandler firstHandler = (name, value) => first.Add(name + "=" + value);
            _BeauGaugeCtrlTrialEvents_ValueChangeEventHandler secondHandler = (name, value) => second.Add(name + "=" + value);

            // Removing a handler that was never added must do nothing: the later asserts show that
            // no cookie was used or unadvised for it.
            events.ValueChange -= firstHandler;
            events.ValueChange += firstHandler;
            events.ValueChange += secondHandler;
            // The provider must look up the connection point by the GUID of the events interface.
            Assert.Equal(typeof(_BeauGaugeCtrlTrialEvents).GUID, container.AskedFor);
            Assert.Equal(new[] { 1, 2 }, container.Sinks.Keys);
            container.Raise(1, "Pointer1", 5);
            container.Raise(2, "Pointer1", 6);
            Assert.Equal(new[] { "Pointer1=5" }, first);
            Assert.Equal(new[] { "Pointer1=6" }, second);

            events.ValueChange -= firstHandler;
            // Only cookie 1 is released, and cookie 2 still reaches the second handler.
            Assert.Equal(new[] { 1 }, container.Unadvised);
            container.Raise(2, "Pointer1", 7);
            Assert.Equal(new[] { "Pointer1=6", "Pointer1=7" }, second);

            // Dispose releases the sink that is still advised, so the list becomes {1, 2} with no
            // second release of cookie 1.
            provider.Dispose();
            Assert.Equal(new[] { 1, 2 }, container.Unadvised);
        }
    }
}
