namespace SPortLib.Tests
{
    using System;
    using System.Collections.Generic;
    using System.Threading;
    using SPortLib.Stubs;
    using Xunit;

    /// <summary>
    /// Subscribing through the event provider that [ComEventInterface] names, over the stand-in control.
    /// Each test disposes of its provider: Mono crashes unloading the test domain while a connection
    /// point wrapper is still held.
    /// </summary>
    public class EventTests : IDisposable
    {
        private readonly SPortAxStub control = new SPortAxStub("COM1");
        private readonly SPortAx port;
        private readonly _ISPortAxEvents_Event events;
        private readonly List<int> heard = new List<int>();

        public EventTests()
        {
            port = control.Activate();
            port.Open("COM1");
            events = control.Events();
        }

        public void Dispose()
        {
            ((IDisposable)events).Dispose();
        }

        private void Hear(int count)
        {
            heard.Add(count);
        }

        [Fact]
        public void HandlersHearTheirOwnEvents()
        {
            List<bool> cts = new List<bool>();
            events.OnRxChar += Hear;
            events.OnRxChar += Hear;
            events.OnCTS += cts.Add;

            port.WriteStr("abc");
            // The same handler added twice is called twice: writing 3 bytes records 3 two times,
            // and the CTS handler hears nothing.
            Assert.Equal(new[] { 3, 3 }, heard);
            Assert.Empty(cts);

            control.Raise(sink => sink.OnCTS(true));
            Assert.Equal(new[] { true }, cts);
            // Raising OnCTS reaches only the CTS handler, so heard keeps its two entries.
            Assert.Equal(2, heard.Count);
        }

        [Fact]
        public void LatencyExpiryArrivesAfterItsTime()
        {
            ManualResetEvent expired = new ManualResetEvent(false);
            events.OnLatencyExpiry += () => expired.Set();
            port.SetLatencyExpiry(20);
            // The timer fires on another thread after 20 ms, so the test waits on a signal for up
            // to five seconds.
            Assert.True(expired.WaitOne(5000));
        }

        [Fact]
        public void RemovingUndoesOneAddAndTheLastReconnects()
        {
            // The steps are a remove of an unadded handler, two adds, a remove of a lambda never
            // added, and one remove; one Hear is left, so writing one byte records [1].
            events.OnRxChar -= Hear;
            events.OnRxChar += Hear;
            events.OnRxChar += Hear;
            events.OnRxChar -= count => { };
            events.OnRxChar -= Hear;
            port.WriteStr("a");
            Assert.Equal(new[] { 1 }, heard);

            // Removing the last Hear disconnects it, so writing "b" records nothing.
            events.OnRxChar -= Hear;
            port.WriteStr("b");
            Assert.Single(heard);

            // Adding after that works again: writing "cd" records 2.
            events.OnRxChar += Hear;
            port.WriteStr("cd");
            Assert.Equal(new[] { 1, 2 }, heard);
        }

        [Fact]
        public void DisposeUnadvisesEveryHandler()
        {
            bool ctsHeard = false;
            events.OnRxChar += Hear;
            events.OnCTS += value => ctsHeard = true;
            ((IDisposable)events).Dispose();

            // After Dispose, neither a loopback write nor a direct Raise reaches any handler.
            port.WriteStr("x");
            control.Raise(sink => sink.OnCTS(true));
            Assert.Empty(heard);
            Assert.False(ctsHeard);
        }
    }
}
