/*
 * Exercises each port call through the wrapper that Activate returns, against the in-memory
 * loopback where what is written comes back to be read. OpenPort gives a fresh control listing
 * COM1 and COM2 with COM2 open, so no test shares line state with another.
 */
namespace SPortLib.Tests
{
    using SPortLib.Stubs;
    using Xunit;

    /// <summary>
    /// Ports, data and line settings, each call made through the runtime wrapper of SPortAxClass.
    /// </summary>
    public class PortTests
    {
        private static SPortAx OpenPort()
        {
            SPortAx port = new SPortAxStub("COM1", "COM2").Activate();
            Assert.True(port.Open("COM2"));
            return port;
        }

        [Fact]
        public void PortsAreListedOpenedAndClosed()
        {
            SPortAx port = new SPortAxStub("COM1", "COM2").Activate();
            Assert.Equal("COM1", port.GetPortName(0));
            Assert.Equal("COM2", port.GetPortName(1));
            // Past the last name the list answers an empty string rather than failing.
            Assert.Equal("", port.GetPortName(2));

            Assert.False(port.PortIsAvaliable("COM3"));
            Assert.False(port.Open("COM3"));
            // Close reports false when no port is open.
            Assert.False(port.Close());

            Assert.True(port.PortIsAvaliable("COM1"));
            Assert.True(port.Open("COM1"));
            // An open port is no longer available, so a second Open of it fails.
            Assert.False(port.PortIsAvaliable("COM1"));
            Assert.False(port.Open("COM1"));
            Assert.True(port.Close());
            Assert.True(port.PortIsAvaliable("COM1"));
        }

        [Fact]
        public void BytesWithACountComeBackOneAtATime()
        {
            SPortAx port = OpenPort();
            byte[] data = { 10, 20, 30, 40 };
            // Write takes a reference to an element and a count: starting at data[1] with 2 sends
            // only 20 and 30.
            Assert.Equal(2, port.Write(ref data[1], 2));

            byte b;
            int count;
            // Read hands back one byte per call, returning and setting count to 1 while bytes
            // wait.
            Assert.Equal(1, port.Read(out b, out count));
            Assert.Equal(20, b);
            port.Read(out b, out count);
            Assert.Equal(30, b);
            // On an empty queue Read returns 0 and sets count to 0.
            Assert.Equal(0, port.Read(out b, out count));
            Assert.Equal(0, count);
        }

        [Fact]
        public void StringsAndByteArraysComeBack()
        {
            SPortAx port = OpenPort();
            Assert.Equal(5, port.WriteStr("hello"));
            Assert.Equal("hello", port.ReadStr());

            Assert.Equal(3, port.WriteVariant(new byte[] { 1, 2, 3 }));
            Assert.Equal(new byte[] { 1, 2 }, (byte[])port.ReadVariant(2));
            // Asking for 2 with only one byte left gives an array of just that byte.
            Assert.Equal(new byte[] { 3 }, (byte[])port.ReadVariant(2));

            port.WriteVariant("ab");
            Assert.Equal("ab", port.ReadStr());
        }

        [Fact]
        public void PurgeDropsWhatWasNotRead()
        {
            SPortAx port = OpenPort();
            port.WriteStr("lost");
            Assert.True(port.PurgeQueue());
            // Purged bytes are gone, so ReadStr gives an empty string.
            Assert.Equal("", port.ReadStr());
        }

        [Fact]
        public void SevenDataBitsDropTheHighBit()
        {
            SPortAx port = OpenPort();
            port.InitString("9600,N,7,1");
            port.WriteVariant(new byte[] { 0xC1 });
            // With 7 data bits each byte is masked with (1 << 7) - 1 = 0x7F, so 0xC1 (binary 1100
            // 0001) comes back as 0x41.
            Assert.Equal(new byte[] { 0x41 }, (byte[])port.ReadVariant(1));
        }

        [Fact]
        public void XoffHoldsAndXonReleases()
        {
            SPortAx port = OpenPort();
            port.SetXoff();
            // Under Xoff the write still reports 4 bytes, but they are held, so nothing can be
            // read until Xon releases them.
            Assert.Equal(4, port.WriteStr("wait"));
            Assert.Equal("", port.ReadStr());
            port.SetXon();
            Assert.Equal("wait", port.ReadStr());
        }
    }
}
