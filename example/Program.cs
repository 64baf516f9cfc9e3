// Opens a port of the stand-in control, sends each further argument and prints what comes back.
// Usage: mono Example.exe PORT [TEXT...]
namespace SPortLib.Example
{
    using System;
    using SPortLib.Stubs;

    public static class Program
    {
        public static int Main(string[] args)
        {
            SPortAxStub control = new SPortAxStub("COM1", "COM2");
            SPortAx port = control.Activate();
            for (int i = 0; port.GetPortName(i) != ""; i++)
            {
                Console.WriteLine("Port: " + port.GetPortName(i));
            }
            // Only the third field, 8 data bits, changes what comes back, and 8 bits leave each
            // byte unmasked.
            port.InitString("9600,N,8,1");
            if (args.Length == 0)
            {
                Console.Error.WriteLine("No port given. Usage: Example.exe PORT [TEXT...]");
                return 1;
            }
            // Open fails for a name the control doesn't list and for the port already open.
            if (!port.Open(args[0]))
            {
                Console.Error.WriteLine("Can't open " + args[0] + ": it is not an available port.");
                return 1;
            }
            _ISPortAxEvents_Event events = control.Events();
            events.OnRxChar += count => Console.WriteLine("OnRxChar: {0} byte(s): {1}", count, port.ReadStr());
            for (int i = 1; i < args.Length; i++)
            {
                port.WriteStr(args[i]);
            }
            ((IDisposable)events).Dispose();
            port.Close();
            return 0;
        }
    }
}
