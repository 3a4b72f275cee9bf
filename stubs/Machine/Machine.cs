// Stand-in for the coating machine that DorlaLor drives; no real machine is here. It listens on the machine's
// address and ports from SystemData.xml and answers as the program's parsers read the real machine:
//  - UDP control port: "netconfig:inf:who?" -> "netconfig:inf:whois<TYPE>/<SERIAL> / <IP>\0";
//    "netconfig:set:RIP IP:<pc ip>" -> "netconfig:set:ok RIP IP:<pc ip>\0".
//  - TCP data port: prints every line received; while a program arrives and for a few seconds after its
//    connection closes the machine reports "running".
//  - TCP command port: one reply frame per request frame (header echoed, byte 9 = data length, byte 10 = 0,
//    data, checksum): state and firmware ("ST"), temperatures ("10"), load cell, tank remains and air ("31"),
//    and reads and writes of the three parameter areas 0x16 Temp, 0x17 Machine, 0x02 Servo ("18").
// Usage: mono Machine.exe [path of SystemData.xml]
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Xml.Linq;

namespace MachineStandIn
{
    public class Machine
    {
        public const string Type = "DL-STAND-IN";
        public const string Serial = "SN0001";
        public const int RunSeconds = 3;

        public readonly IPAddress Address;
        public readonly int DataPort, ControlPort, CommandPort;
        /// <summary>Parameter areas by area code, 16-bit words.</summary>
        public readonly Dictionary<byte, ushort[]> Areas = new Dictionary<byte, ushort[]>
        {
            { 0x16, new ushort[256] }, { 0x17, new ushort[256] }, { 0x02, new ushort[256] },
        };
        /// <summary>Every line received on the data port, in order.</summary>
        public readonly List<string> DataLines = new List<string>();
        public ushort TankRemain = 3000, Tank2Remain = 0;
        public bool AirPressureLow;
        /// <summary>Commands get no reply while set; replies are sent in two pieces while <see cref="SplitReplies"/> is set.</summary>
        public bool Silent, SplitReplies;

        readonly List<IDisposable> sockets = new List<IDisposable>();
        int openPrograms;
        DateTime runningUntil = DateTime.MinValue;

        public Machine(string systemDataPath)
        {
            XElement ethernet = XDocument.Load(systemDataPath).Root.Element("Configuration").Element("Ethernet");
            Address = IPAddress.Parse(string.Join(".", Enumerable.Range(1, 4).Select(i => (string)ethernet.Element("MacIp" + i))));
            DataPort = (int)ethernet.Element("DataPortNo");
            ControlPort = (int)ethernet.Element("ControlPortNo");
            CommandPort = (int)ethernet.Element("CommandPortNo");
            Areas[0x16][4] = 25;   // tank set temperature
            Areas[0x16][6] = 40;   // head set temperature
        }

        public bool Running
        {
            get { lock (DataLines) return openPrograms > 0 || DateTime.Now < runningUntil; }
        }

        public static void Main(string[] args)
        {
            var machine = new Machine(args.Length > 0 ? args[0] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SystemData.xml"));
            machine.Start();
            Console.WriteLine("machine stand-in at {0}: data {1}, control (UDP) {2}, command {3}", machine.Address, machine.DataPort, machine.ControlPort, machine.CommandPort);
            Thread.Sleep(Timeout.Infinite);
        }

        public void Start()
        {
            Udp(new IPEndPoint(Address, ControlPort));
            Udp(new IPEndPoint(IPAddress.Broadcast, ControlPort));
            Listen(DataPort, ReceiveProgram);
            Listen(CommandPort, AnswerCommands);
        }

        public void Stop()
        {
            foreach (IDisposable socket in sockets) socket.Dispose();
        }

        static void Log(string text)
        {
            Console.WriteLine(text);
        }

        static void Background(ThreadStart work)
        {
            new Thread(work) { IsBackground = true }.Start();
        }

        // ---------------- UDP control port ----------------

        void Udp(IPEndPoint local)
        {
            var socket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
            socket.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
            socket.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.Broadcast, true);
            socket.Bind(local);
            sockets.Add(socket);
            Background(() =>
            {
                var buffer = new byte[1024];
                while (true)
                {
                    EndPoint sender = new IPEndPoint(IPAddress.Any, 0);
                    int length;
                    try { length = socket.ReceiveFrom(buffer, ref sender); }
                    catch (ObjectDisposedException) { return; }
                    catch (SocketException) { return; }
                    string request = Encoding.ASCII.GetString(buffer, 0, length);
                    string reply = AnswerControl(request);
                    if (reply == null) continue;
                    Log("udp< " + request.TrimEnd('\0') + "   udp> " + reply.TrimEnd('\0'));
                    var to = (IPEndPoint)sender;
                    // A broadcast's source shows as 0.0.0.0: answer with a broadcast, which reaches the PC.
                    if (to.Address.Equals(IPAddress.Any)) to = new IPEndPoint(IPAddress.Broadcast, to.Port);
                    byte[] bytes = Encoding.ASCII.GetBytes(reply);
                    socket.SendTo(bytes, to);
                }
            });
        }

        /// <summary>The reply to one control message, or null for none.</summary>
        public string AnswerControl(string request)
        {
            const string setIp = "netconfig:set:RIP IP:";
            if (request.StartsWith("netconfig:inf:who?"))
                return "netconfig:inf:whois" + Type + "/" + Serial + " / " + Address + "\0";
            if (request.StartsWith(setIp))
                return "netconfig:set:ok RIP IP:" + request.Substring(setIp.Length).TrimEnd('\0') + "\0";
            return null;
        }

        // ---------------- TCP ports ----------------

        void Listen(int port, Action<NetworkStream> serve)
        {
            var listener = new TcpListener(Address, port);
            listener.Server.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
            listener.Start();
            sockets.Add(listener.Server);
            Background(() =>
            {
                while (true)
                {
                    TcpClient client;
                    try { client = listener.AcceptTcpClient(); }
                    catch (ObjectDisposedException) { return; }
                    catch (SocketException) { return; }
                    sockets.Add(client);
                    Background(() =>
                    {
                        try { using (client) serve(client.GetStream()); }
                        catch (IOException) { }
                        catch (ObjectDisposedException) { }
                    });
                }
            });
        }

        void ReceiveProgram(NetworkStream stream)
        {
            var reader = new StreamReader(stream, Encoding.UTF8);
            var line = new StringBuilder();
            bool started = false;
            try
            {
                int c;
                while ((c = reader.Read()) >= 0)
                {
                    if (c != '\r' && c != '\n') { line.Append((char)c); continue; }
                    if (c == '\n' && line.Length == 0 && reader.Peek() != '\n') continue; // the LF of a CR LF
                    lock (DataLines)
                    {
                        if (!started) { openPrograms++; started = true; }
                        DataLines.Add(line.ToString());
                    }
                    Log("data> " + line);
                    line.Clear();
                }
            }
            finally
            {
                lock (DataLines)
                {
                    if (started) { openPrograms--; runningUntil = DateTime.Now.AddSeconds(RunSeconds); }
                }
            }
        }

        void AnswerCommands(NetworkStream stream)
        {
            var buffer = new List<byte>();
            var read = new byte[1024];
            int length;
            while ((length = stream.Read(read, 0, read.Length)) > 0)
            {
                buffer.AddRange(read.Take(length));
                while (buffer.Count > 0)
                {
                    if (buffer[0] == 0x0D || buffer[0] == 0x0A) { buffer.RemoveAt(0); continue; }
                    byte[] request;
                    int frameLength = buffer[0] == 0x5B && buffer.Count >= 11 ? 12 + buffer[9] + buffer[10] * 256 : int.MaxValue;
                    int end = buffer.FindIndex(b => b == 0x0D || b == 0x0A);
                    if (buffer.Count >= frameLength) request = buffer.Take(frameLength).ToArray();
                    else if (end < 0 || stream.DataAvailable) break;   // the rest is still coming
                    else request = buffer.Take(end).ToArray();         // not a frame: answered as not understood
                    buffer.RemoveRange(0, request.Length);
                    byte[] reply = Reply(request);
                    if (Silent) continue;
                    Log("cmd< " + BitConverter.ToString(request) + "   cmd> " + BitConverter.ToString(reply));
                    int first = SplitReplies ? reply.Length / 2 : reply.Length;
                    stream.Write(reply, 0, first);
                    if (first == reply.Length) continue;
                    Thread.Sleep(50);
                    stream.Write(reply, first, reply.Length - first);
                }
            }
        }

        /// <summary>The reply frame to one request frame.</summary>
        public byte[] Reply(byte[] request)
        {
            byte[] data = request.Length >= 12 && request[0] == 0x5B ? Answer(request) : null;
            var reply = new List<byte>(request.Length >= 9 ? request.Take(9) : new byte[] { 0x5B, 1, 1, 0x4E, 0x47, 0x20, 1, 1, 0 });
            if (data == null) { reply[3] = 0x4E; data = new byte[0]; } // 'N': not understood
            reply.Add((byte)data.Length);
            reply.Add(0);
            reply.AddRange(data);
            reply.Add((byte)(reply.Sum(b => b) & 0xFF));
            return reply.ToArray();
        }

        byte[] Answer(byte[] request)
        {
            bool write = request[3] == 0x4F;   // 'O'; 'I' reads
            string command = Encoding.ASCII.GetString(request, 4, 2);
            byte sub = request[8];
            byte[] data = request.Skip(11).Take(request[9] + request[10] * 256).ToArray();
            switch (command)
            {
                case "ST":
                    if (sub == 0x40) return new byte[] { (byte)(Running ? 0x41 : 0x40) };
                    if (sub == 0x06) return new byte[] { 1, 0, 4 };
                    return null;
                case "10":
                    // Actual temperature in 0.1 degrees: the tank (0x14) and head (0x1E) have reached their set values.
                    if (data.Length < 2) return null;
                    int setAddress = data[1] == 0x14 ? 4 : data[1] == 0x1E ? 6 : -1;
                    return setAddress < 0 ? null : Words((ushort)(Areas[0x16][setAddress] * 10));
                case "31":
                    if (write) return new byte[0];                         // load cell settings
                    if (data.Length >= 2 && data[1] == 0xA3) return Words(TankRemain, Tank2Remain);
                    if (data.Length >= 2 && data[1] == 0x0A) return Words((ushort)(AirPressureLow ? 0x40 : 0), 0);
                    return null;
                case "18":
                    if (data.Length < 5 || !Areas.ContainsKey(data[0])) return null;
                    ushort[] area = Areas[data[0]];
                    int address = data[1] + data[2] * 256, count = data[3] + data[4] * 256;
                    if (address + count > area.Length) return null;
                    if (!write) return Words(area.Skip(address).Take(count).ToArray());
                    if (data.Length < 5 + count * 2) return null;
                    for (int i = 0; i < count; i++) area[address + i] = (ushort)(data[5 + i * 2] + data[6 + i * 2] * 256);
                    return new byte[0];
            }
            return null;
        }

        static byte[] Words(params ushort[] words)
        {
            return words.SelectMany(w => new[] { (byte)(w & 0xFF), (byte)(w >> 8) }).ToArray();
        }
    }
}
