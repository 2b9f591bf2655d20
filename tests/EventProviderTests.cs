/*
 * Tests of the two event providers against an in-process connection point container. The container
 * records each IID asked for, keeps advised sinks under cookies counting up from 1 and records
 * unadvised cookies, so a test can raise events by calling source methods on the sinks themselves.
 * The tests check that the first add connects, that each added handler gets its own sink and
 * cookie, that removing a handler or calling Dispose unadvises, and that a sink without a delegate
 * ignores an event.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices.ComTypes;
using ArtistaCOMLib;
using Xunit;

namespace Artista.Tests
{
    /// <summary>
    /// The test's own connection point container, standing where the display SDK's COM object
    /// would: it hands out itself as the one connection point and keeps the advised sinks.
    /// </summary>
    sealed class FakeConnectionPoint : IConnectionPointContainer, IConnectionPoint
    {
        /// <summary>
        /// Each FindConnectionPoint call adds one entry, so the count shows how often a provider
        /// connected.
        /// </summary>
        public readonly List<Guid> Asked = new List<Guid>();
        public readonly Dictionary<int, object> Sinks = new Dictionary<int, object>();
        public readonly List<int> Unadvised = new List<int>();
        /// <summary>
        /// Pre-incremented in Advise, so the first cookie is 1 and the next is 2.
        /// </summary>
        int lastCookie;

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP) { Asked.Add(riid); ppCP = this; }
        public void Advise(object pUnkSink, out int pdwCookie) { pdwCookie = ++lastCookie; Sinks.Add(pdwCookie, pUnkSink); }
        public void Unadvise(int dwCookie) { Sinks.Remove(dwCookie); Unadvised.Add(dwCookie); }
        /// <summary>
        /// These members throw, so any call to them fails the test that made it.
        /// </summary>
        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) { throw new NotSupportedException(); }
        public void GetConnectionInterface(out Guid pIID) { throw new NotSupportedException(); }
        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) { throw new NotSupportedException(); }
        public void EnumConnections(out IEnumConnections ppEnum) { throw new NotSupportedException(); }

        /// <summary>
        /// Copies to a list so a loop that raises events works on a snapshot; Cast throws if a sink
        /// doesn't implement T.
        /// </summary>
        public IEnumerable<T> SinksAs<T>() { return Sinks.Values.Cast<T>().ToList(); }
    }

    public class EventProviderTests
    {
        [Fact]
        public void PnpOccured_ReachesEachAdvisedHandler_AndRemoveUnadvisesFirstCookieOnly()
        {
            var fake = new FakeConnectionPoint();
            // The provider is built directly on the fake, with no COM object behind it.
            _IDDArtistaControlEvents_Event events = new _IDDArtistaControlEvents_EventProvider(fake);
            var received = new List<int>();
            _IDDArtistaControlEvents_PnpOccuredEventHandler handler = a => received.Add(a);

            events.PnpOccured += handler;
            // The first add asked once, for the control events' IID.
            Assert.Equal(new[] { new Guid("BBB3591F-0B12-491B-927F-B138DB6ACF77") }, fake.Asked);
            foreach (var sink in fake.SinksAs<_IDDArtistaControlEvents>()) sink.PnpOccured(5);
            Assert.Equal(new[] { 5 }, received);

            // Adding the same delegate again advises a second sink, so one event reaches it twice:
            // 6, 6.
            events.PnpOccured += handler;
            received.Clear();
            foreach (var sink in fake.SinksAs<_IDDArtistaControlEvents>()) sink.PnpOccured(6);
            Assert.Equal(new[] { 6, 6 }, received);

            // Removal unadvises cookie 1, the earlier sink for that delegate, and cookie 2 stays
            // advised.
            events.PnpOccured -= handler;
            Assert.Equal(new[] { 1 }, fake.Unadvised);
            Assert.Equal(new[] { 2 }, fake.Sinks.Keys);
        }

        [Fact]
        public void DeviceEvents_ShareOneConnectionPoint_AndEachSinkCallsOnlyItsOwnDelegate()
        {
            var fake = new FakeConnectionPoint();
            _IDDArtistaDeviceEvents_Event events = new _IDDArtistaDeviceEvents_EventProvider(fake);
            var touches = new List<string>();
            var transfers = new List<string>();
            _IDDArtistaDeviceEvents_TouchOccuredEventHandler touch = (a, b, c, d) => touches.Add($"{a},{b},{c},{d}");
            events.TouchOccured += touch;
            events.XferOccured += (a, b) => transfers.Add($"{a},{b}");

            // Two kinds of event but one IID asked, so they share one connection point.
            Assert.Equal(new[] { new Guid("BB5FEE0C-532D-490B-9F82-D2B62828015B") }, fake.Asked);
            foreach (var sink in fake.SinksAs<_IDDArtistaDeviceEvents>())
            {
                // Each event is raised on both sinks, yet each list gets one entry, so a sink
                // ignores events it has no delegate for.
                sink.TouchOccured(1, 2, 3, -4);
                sink.XferOccured(50, 100);
            }
            Assert.Equal(new[] { "1,2,3,-4" }, touches);
            Assert.Equal(new[] { "50,100" }, transfers);

            events.TouchOccured -= touch;
            // The touch handler was added first, so it held cookie 1.
            Assert.Equal(new[] { 1 }, fake.Unadvised);
            foreach (var sink in fake.SinksAs<_IDDArtistaDeviceEvents>()) sink.XferOccured(7, 8);
            // Only the transfer sink remains, so 7,8 is added once.
            Assert.Equal(new[] { "50,100", "7,8" }, transfers);
        }

        [Fact]
        public void Dispose_UnadvisesEverySink_AndALaterAddConnectsAgain()
        {
            var fake = new FakeConnectionPoint();
            var provider = new _IDDArtistaControlEvents_EventProvider(fake);
            _IDDArtistaControlEvents_Event events = provider;
            events.PnpOccured += a => { };
            events.PnpOccured += a => { };

            provider.Dispose();
            // Both cookies are unadvised, in the order they were advised, and no sinks are left.
            Assert.Equal(new[] { 1, 2 }, fake.Unadvised);
            Assert.Empty(fake.Sinks);

            events.PnpOccured += a => { };
            // After Dispose, the next add looks up the connection point again, raising Asked from
            // 1 to 2.
            Assert.Equal(2, fake.Asked.Count);
        }

        [Fact]
        public void SinkHelperWithoutDelegate_IgnoresTheEvent()
        {
            // A new sink helper has no delegate; raising the event must not throw, and that is all
            // this test checks.
            new _IDDArtistaControlEvents_SinkHelper().PnpOccured(1);
        }
    }
}
