// Stand-in for the gas analyzer, used because the real unit can't be had.
// Command line front end: parses the options, runs the stand-in until Enter or Ctrl+C.

using System;
using System.Collections.Generic;
using System.Globalization;
using System.Net.Sockets;
using System.Threading;

namespace DeviceStandIn
{
    public static class Program
    {
        private const string Usage =
            "usage: DeviceStandIn [--address 127.0.0.2] [--port 9670] [--rev \"Rev. 8.6\"] [--name \"Stand-in Analyzer\"]\n" +
            "                     [--archive-interval 10] [--set SECTION:OFFSET=VALUE]...\n" +
            "  --set writes VALUE as a little-endian float (or, written as 0x hex, a 32-bit integer)\n" +
            "        at OFFSET (decimal or 0x hex) of SECTION (a name such as RESULT, or 0..16).\n" +
            "  --archive-interval 0 turns archive logging off.";

        public static int Main(string[] args)
        {
            string address = "127.0.0.2";
            int port = 9670;
            string revision = "Rev. 8.6";
            string name = "Stand-in Analyzer";
            int archiveInterval = 10;
            List<string> seeds = new List<string>();

            for (int i = 0; i < args.Length; i++)
            {
                string option = args[i];
                if (option == "--help" || option == "-h")
                {
                    Console.WriteLine(Usage);
                    return 0;
                }
                if (i + 1 >= args.Length)
                {
                    return Fail("missing value for " + option);
                }

                string value = args[++i];
                switch (option)
                {
                    case "--address":
                        address = value;
                        break;
                    case "--port":
                        if (!int.TryParse(value, NumberStyles.Integer, CultureInfo.InvariantCulture, out port))
                        {
                            return Fail("bad port: " + value);
                        }
                        break;
                    case "--rev":
                        revision = value;
                        break;
                    case "--name":
                        name = value;
                        break;
                    case "--archive-interval":
                        if (!int.TryParse(value, NumberStyles.Integer, CultureInfo.InvariantCulture, out archiveInterval))
                        {
                            return Fail("bad archive interval: " + value);
                        }
                        break;
                    case "--set":
                        seeds.Add(value);
                        break;
                    default:
                        return Fail("unknown option " + option);
                }
            }

            DeviceStandIn unit;
            try
            {
                unit = new DeviceStandIn(address, port, revision, name, archiveInterval, seeds);
            }
            catch (ArgumentException e)
            {
                return Fail(e.Message);
            }

            Console.WriteLine("Stand-in for the gas analyzer (the real unit can't be had), identity \"{0}{1}\", name \"{2}\", MAC 000698::{3}.",
                DeviceStandIn.IdentityPrefix, revision, name, unit.MacDigits);
            Console.WriteLine("Listening on {0}:{1} (TCP link) and {0}:{2} (UDP discovery); archive record every {3}.",
                address, port, DeviceStandIn.DiscoveryPort, archiveInterval > 0 ? archiveInterval + " s" : "never (off)");

            unit.Log = Console.Out;
            try
            {
                unit.Start();
            }
            catch (SocketException e)
            {
                Console.Error.WriteLine("cannot listen: " + e.Message);
                return 1;
            }

            ManualResetEvent quit = new ManualResetEvent(false);
            Console.CancelKeyPress += (sender, e) =>
            {
                e.Cancel = true;
                quit.Set();
            };
            if (!Console.IsInputRedirected)
            {
                Console.WriteLine("Press Enter or Ctrl+C to stop.");
                Thread reader = new Thread(() =>
                {
                    if (Console.ReadLine() != null)
                    {
                        quit.Set();
                    }
                });
                reader.IsBackground = true;
                reader.Start();
            }

            quit.WaitOne();
            unit.Stop();
            Console.WriteLine("Stand-in stopped.");
            return 0;
        }

        private static int Fail(string message)
        {
            Console.Error.WriteLine(message);
            Console.Error.WriteLine(Usage);
            return 2;
        }
    }
}
