// Starts the A2300 device stand-in (see ModbusServer.cs).
// Options: --address A (default 127.0.0.1), --port N (default 502), --registers FILE (lines "address value").
using System;
using System.IO;
using System.Net;
using System.Threading;

namespace A2300DeviceStandIn
{
    internal static class Program
    {
        private static int Main(string[] args)
        {
            var address = IPAddress.Loopback;
            int port = 502;
            string registers = null;
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                switch (args[i])
                {
                    case "--address": address = IPAddress.Parse(args[i + 1]); break;
                    case "--port": port = int.Parse(args[i + 1]); break;
                    case "--registers": registers = args[i + 1]; break;
                    default: Console.Error.WriteLine("unknown option " + args[i]); return 2;
                }
            }
            var server = new ModbusServer(address, port);
            if (registers != null)
            {
                foreach (var line in File.ReadAllLines(registers))
                {
                    var parts = line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                    if (parts.Length < 2 || parts[0].StartsWith("#")) continue;
                    server.Registers[int.Parse(parts[0])] = ushort.Parse(parts[1]);
                }
            }
            server.Start();
            Console.WriteLine("A2300 device stand-in listening on {0}:{1}", address, server.Port);
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
    }
}
