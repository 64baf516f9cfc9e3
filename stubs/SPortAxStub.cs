// Stand-in for the serial-port control (a native COM server) and the serial line behind it, which
// can't be had here. It does the control's work on an in-memory loopback line: what is written
// arrives back to be read. It also plays the parts of COM activation and of the runtime's event
// wiring that Mono does not do (see ../shared/NOTES.md).
namespace SPortLib.Stubs
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Threading;

    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class SPortAxStub : ISPortAx, IConnectionPointContainer
    {
        private readonly string[] ports;
        private string openPort;
        private int dataBits = 8;
        private bool held;
        private readonly Queue<byte> pending = new Queue<byte>();
        private readonly Queue<byte> received = new Queue<byte>();
        private readonly Dictionary<int, object> sinks = new Dictionary<int, object>();
        private Timer latencyTimer;

        /// <summary>
        /// Makes the control with the port names it offers.
        /// </summary>
        public SPortAxStub(params string[] ports)
        {
            this.ports = ports;
        }

        /// <summary>
        /// What COM activation gives on Windows: the runtime wrapper of SPortAxClass over this control.
        /// </summary>
        public SPortAx Activate()
        {
            return (SPortAx)Marshal.GetTypedObjectForIUnknown(Marshal.GetIUnknownForObject(this), typeof(SPortAxClass));
        }

        /// <summary>
        /// The runtime's part of COM events: the provider named by [ComEventInterface], over this control.
        /// </summary>
        public _ISPortAxEvents_Event Events()
        {
            ComEventInterfaceAttribute attr = (ComEventInterfaceAttribute)Attribute.GetCustomAttribute(typeof(_ISPortAxEvents_Event), typeof(ComEventInterfaceAttribute));
            return (_ISPortAxEvents_Event)Activator.CreateInstance(attr.EventProvider, new object[] { this });
        }

        /// <summary>
        /// Raises an event on every advised sink, as the device side of the line does.
        /// </summary>
        public void Raise(Action<_ISPortAxEvents> raise)
        {
            List<object> advised;
            lock (sinks)
            {
                advised = new List<object>(sinks.Values);
            }
            foreach (object sink in advised)
            {
                raise((_ISPortAxEvents)sink);
            }
        }

        public bool Open(string Port)
        {
            if (!PortIsAvaliable(Port))
            {
                return false;
            }
            openPort = Port;
            return true;
        }

        public bool Close()
        {
            bool wasOpen = openPort != null;
            openPort = null;
            return wasOpen;
        }

        public int Read(out byte Buf, out int Count)
        {
            lock (received)
            {
                Count = received.Count > 0 ? 1 : 0;
                Buf = Count == 1 ? received.Dequeue() : (byte)0;
            }
            return Count;
        }

        public unsafe int Write(ref byte Buf, int Count)
        {
            byte[] data = new byte[Count];
            fixed (byte* p = &Buf)
            {
                Marshal.Copy((IntPtr)p, data, 0, Count);
            }
            return Send(data);
        }

        public string ReadStr()
        {
            byte[] data = Take(int.MaxValue);
            char[] chars = new char[data.Length];
            for (int i = 0; i < data.Length; i++)
            {
                chars[i] = (char)data[i];
            }
            return new string(chars);
        }

        public int WriteStr(string String)
        {
            byte[] data = new byte[String.Length];
            for (int i = 0; i < data.Length; i++)
            {
                data[i] = (byte)String[i];
            }
            return Send(data);
        }

        public bool PurgeQueue()
        {
            lock (received)
            {
                received.Clear();
            }
            return true;
        }

        /// <summary>
        /// Takes "baud,parity,data bits,stop bits". Baud, parity and stop bits don't change what an
        /// in-memory loopback delivers; data bits do.
        /// </summary>
        public void InitString(string String)
        {
            dataBits = int.Parse(String.Split(',')[2]);
        }

        public string GetPortName(int iNumber)
        {
            return iNumber < ports.Length ? ports[iNumber] : "";
        }

        public object ReadVariant(int Count)
        {
            return Take(Count);
        }

        public int WriteVariant(object Data)
        {
            string text = Data as string;
            return text != null ? WriteStr(text) : Send((byte[])Data);
        }

        public void SetXon()
        {
            byte[] released;
            lock (received)
            {
                held = false;
                released = pending.ToArray();
                pending.Clear();
            }
            Arrive(released);
        }

        public void SetXoff()
        {
            lock (received)
            {
                held = true;
            }
        }

        public bool PortIsAvaliable(string Port)
        {
            return Array.IndexOf(ports, Port) >= 0 && Port != openPort;
        }

        public void SetLatencyExpiry(int MSecs)
        {
            if (latencyTimer != null)
            {
                latencyTimer.Dispose();
                latencyTimer = null;
            }
            if (MSecs != 0)
            {
                latencyTimer = new Timer(state => Raise(sink => sink.OnLatencyExpiry()), null, MSecs, Timeout.Infinite);
            }
        }

        /// <summary>
        /// Puts bytes on the line; with Xoff set they wait for Xon.
        /// </summary>
        private int Send(byte[] data)
        {
            if (openPort == null)
            {
                return 0;
            }
            lock (received)
            {
                if (held)
                {
                    foreach (byte b in data)
                    {
                        pending.Enqueue(b);
                    }
                    return data.Length;
                }
            }
            Arrive(data);
            return data.Length;
        }

        /// <summary>
        /// Bytes come back off the loopback with only their data bits, then OnRxChar tells their count.
        /// </summary>
        private void Arrive(byte[] data)
        {
            if (data.Length == 0)
            {
                return;
            }
            lock (received)
            {
                foreach (byte b in data)
                {
                    received.Enqueue((byte)(b & ((1 << dataBits) - 1)));
                }
            }
            Raise(sink => sink.OnRxChar(data.Length));
        }

        private byte[] Take(int count)
        {
            lock (received)
            {
                byte[] data = new byte[Math.Min(count, received.Count)];
                for (int i = 0; i < data.Length; i++)
                {
                    data[i] = received.Dequeue();
                }
                return data;
            }
        }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            if (riid != typeof(_ISPortAxEvents).GUID)
            {
                throw new COMException("No such connection point", unchecked((int)0x80040200));
            }
            // Handed out as a COM object, as a native control does, so the provider can release it.
            // A new point each time: Mono trips at exit over two wrappers of one object.
            IntPtr unknown = Marshal.GetIUnknownForObject(new ConnectionPoint(sinks));
            ppCP = (IConnectionPoint)Marshal.GetTypedObjectForIUnknown(unknown, typeof(ConnectionPointObject));
            Marshal.Release(unknown);
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// The connection point for _ISPortAxEvents: keeps each advised sink under its cookie.
        /// </summary>
        [ComVisible(true)]
        [ClassInterface(ClassInterfaceType.None)]
        private sealed class ConnectionPoint : IConnectionPoint
        {
            private readonly Dictionary<int, object> sinks;

            public ConnectionPoint(Dictionary<int, object> sinks)
            {
                this.sinks = sinks;
            }

            public void Advise(object pUnkSink, out int pdwCookie)
            {
                lock (sinks)
                {
                    pdwCookie = 1;
                    while (sinks.ContainsKey(pdwCookie))
                    {
                        pdwCookie++;
                    }
                    sinks.Add(pdwCookie, pUnkSink);
                }
            }

            public void Unadvise(int dwCookie)
            {
                lock (sinks)
                {
                    sinks.Remove(dwCookie);
                }
            }

            public void GetConnectionInterface(out Guid pIID)
            {
                throw new NotImplementedException();
            }

            public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC)
            {
                throw new NotImplementedException();
            }

            public void EnumConnections(out IEnumConnections ppEnum)
            {
                throw new NotImplementedException();
            }
        }

        /// <summary>
        /// The COM type a connection point is wrapped as: IConnectionPoint's IID.
        /// </summary>
        [ComImport, Guid("B196B286-BAB4-101A-B69C-00AA00341D07")]
        private class ConnectionPointObject
        {
        }
    }
}
