// The reader stand-in: a small program that plays the reader (a device this machine lacks) at
// the other end of the link, for both reader kinds. It answers the requests of the panels from
// state it keeps, and prints one line per request.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using ADSDK.Device;
using ADSDK.Device.Reader;

namespace ReaderStandIn
{
    /// <summary>Marks a method that answers the requests of the codes given.</summary>
    [AttributeUsage(AttributeTargets.Method)]
    public class CodeAttribute : Attribute
    {
        public readonly int[] Codes;
        public CodeAttribute(params int[] codes) { Codes = codes; }
    }

    /// <summary>
    /// The part both kinds share: the listener, the frames, the status reply and the dispatch of
    /// each request to the method marked with its code.
    /// </summary>
    public abstract class StandIn
    {
        private readonly Dictionary<int, MethodInfo> handlers = new Dictionary<int, MethodInfo>();
        private readonly List<Stream> clients = new List<Stream>();
        private TcpListener listener;
        private Timer ticker;

        /// <summary>The command line: --kind, --port, --serial, --status, and each --card or --tag.</summary>
        public readonly Dictionary<string, List<string>> Options;
        public int Address = 1;
        public byte StatusByte;
        public readonly TextWriter Log;

        protected StandIn(Dictionary<string, List<string>> options, TextWriter log)
        {
            Options = options;
            Log = log;
            string status = Option("status", "T");
            StatusByte = status.Length == 1 ? (byte)status[0] : Convert.ToByte(status, 16);
            foreach (MethodInfo m in GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
                foreach (CodeAttribute a in m.GetCustomAttributes<CodeAttribute>())
                    foreach (int code in a.Codes)
                        handlers[code] = m;
        }

        public string Option(string name, string def)
        {
            return Options.TryGetValue(name, out List<string> v) ? v.Last() : def;
        }

        public List<string> Values(string name)
        {
            return Options.TryGetValue(name, out List<string> v) ? v : new List<string>();
        }

        public static Dictionary<string, List<string>> Parse(string[] args)
        {
            Dictionary<string, List<string>> options = new Dictionary<string, List<string>>();
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                string name = args[i].TrimStart('-');
                if (!options.ContainsKey(name))
                    options[name] = new List<string>();
                options[name].Add(args[i + 1]);
            }
            return options;
        }

        public static StandIn Create(string[] args, TextWriter log)
        {
            Dictionary<string, List<string>> options = Parse(args);
            string kind = options.TryGetValue("kind", out List<string> k) ? k.Last() : "passive";
            if (kind == "active")
                return new ActiveReader(options, log);
            return new PassiveReader(options, log);
        }

        /// <summary>Listens on the loopback port of --port (0: a free one) and returns it.</summary>
        public int Start()
        {
            if (Options.ContainsKey("serial"))
            {
                SerialPort serial = new SerialPort(Option("serial", ""), Convert.ToInt32(Option("baud", "115200")));
                serial.Open();
                Serve(serial.BaseStream);
                return 0;
            }
            listener = new TcpListener(IPAddress.Loopback, Convert.ToInt32(Option("port", "4001")));
            listener.Start();
            new Thread(Accept) { IsBackground = true }.Start();
            ticker = new Timer(_ => { lock (this) Tick(); }, null, 1000, 1000);
            return ((IPEndPoint)listener.LocalEndpoint).Port;
        }

        public void Stop()
        {
            ticker?.Dispose();
            listener?.Stop();
            lock (clients)
            {
                foreach (Stream c in clients)
                    c.Dispose();
                clients.Clear();
            }
        }

        private void Accept()
        {
            try
            {
                while (true)
                {
                    TcpClient client = listener.AcceptTcpClient();
                    Serve(client.GetStream());
                }
            }
            catch (SocketException) { }
            catch (ObjectDisposedException) { }
        }

        private void Serve(Stream stream)
        {
            lock (clients)
                clients.Add(stream);
            new Thread(() =>
            {
                FrameParser parser = new FrameParser();
                byte[] buffer = new byte[4096];
                try
                {
                    int n;
                    while ((n = stream.Read(buffer, 0, buffer.Length)) > 0)
                    {
                        string text = Encoding.ASCII.GetString(buffer, 0, n);
                        if (buffer[0] != 0xBB)
                            lock (this) OnText(text);
                        foreach (ProtocolStruct frame in parser.Feed(buffer, n))
                            lock (this) Dispatch(frame);
                    }
                }
                catch (IOException) { }
                catch (ObjectDisposedException) { }
                lock (clients)
                    clients.Remove(stream);
            }) { IsBackground = true }.Start();
        }

        private void Dispatch(ProtocolStruct frame)
        {
            Log.WriteLine("request type 0x{0:X2} code 0x{1:X2} payload [{2}]", frame.Type, frame.Code, BitConverter.ToString(frame.Payload));
            if (handlers.TryGetValue(frame.Code, out MethodInfo handler))
                handler.Invoke(this, new object[] { frame });
            else
                Log.WriteLine("  not answered");
        }

        /// <summary>Sends one frame with the reader's address to every client.</summary>
        public void Reply(byte type, int code, byte[] payload)
        {
            byte[] bytes = FrameParser.Build(Address, type, (byte)code, payload);
            lock (clients)
                foreach (Stream c in clients)
                {
                    try { c.Write(bytes, 0, bytes.Length); }
                    catch (IOException) { }
                }
        }

        /// <summary>Text that is not a frame, such as "ExitProgram".</summary>
        protected virtual void OnText(string text)
        {
        }

        /// <summary>Called about once a second, for what the reader sends by itself.</summary>
        protected virtual void Tick()
        {
        }

        /// <summary>
        /// The status reply (type 0, no payload asked): ASCII, [17] the status byte of --status,
        /// [18] mode, [19..23] version, [29..33] the address in five decimal digits. Lock requests
        /// of the passive kind share the code but carry a payload.
        /// </summary>
        protected void ReplyStatus(ProtocolStruct request)
        {
            byte[] status = Encoding.ASCII.GetBytes("STANDIN-READER-01" + " " + "1V1.00-----" + Address.ToString("00000"));
            status[17] = StatusByte;
            Reply(0x00, request.Code, status);
            Log.WriteLine("  status, byte 17 0x{0:X2}, address {1}", StatusByte, Address);
        }

        public static int Main(string[] args)
        {
            if (args.Length == 0)
            {
                Console.WriteLine("usage: ReaderStandIn.exe --kind active|passive --port N [--serial DEVICE --baud N] [--status T|W|02] [--card N ...] [--tag EPC ...]");
                return 1;
            }
            StandIn reader = Create(args, Console.Out);
            int port = reader.Start();
            Console.WriteLine("{0} reader stand-in on {1}", reader.GetType().Name, port == 0 ? reader.Option("serial", "") : "127.0.0.1:" + port);
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
    }
}
