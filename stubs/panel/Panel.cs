// Stand-in for the access-control panel (a door controller, a hardware device this machine
// lacks). It answers w_panel_opr's TCP commands and its UDP discovery from its own state: eight
// door relays, eight locks, the stored pass records and the cards (first read from --records), the
// work mode, the five time windows and the reader blocks. Nothing is canned; the state lives as
// long as the process.
//
//   mono panel.exe [--ip 127.0.0.1] [--port 9747] [--udp 9748] [--id 1] [--name PANEL]
//                  [--name2 NAME] [--type 1] [--filter 1] [--records FILE]
//
// It prints "panel listening on ip:port" once it accepts connections. Every TCP reply is 516
// bytes padded with spaces; byte 0 '1' is success, '0' failure (also for a wrong byte sum or end
// marker). Requests are the frames of the program's no(): 9 bytes [cmd, a1..a6, sum, 9],
// 128 bytes [26, ..., sum, 255] and 511 bytes [136, ..., sum, 255]. Command 4, which the program
// does not send, reads back the work mode, the time windows and the reader blocks.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace PanelStub
{
    class Panel
    {
        const int ReplyLength = 516;
        const int RecordsPerPacket = 32;   // 1 + 32 * 16 + 3 ('@', sum, length) = 516
        const int PulseSeconds = 5;        // a door opened on its own closes again after this

        // Settings from the command line.
        string ip = "127.0.0.1", name = "PANEL", name1, name2, filter = "1", recordsPath;
        int port = 9747, udpPort = 9748, id = 1, type = 1;

        // State. Every access holds the lock: each TCP connection and the UDP loop run on their
        // own threads.
        readonly object gate = new object();
        readonly List<byte[]> records = new List<byte[]>();
        readonly Dictionary<uint, Card> cards = new Dictionary<uint, Card>();
        readonly DateTime[] relayUntil = new DateTime[8];
        DateTime allUntil = DateTime.MinValue;
        readonly bool[] locked = new bool[8];
        byte workMode;
        readonly byte[,] windows = new byte[5, 4];   // start hour, minute, end hour, minute
        readonly byte[] readerBlocks = new byte[125];
        int sent;                                    // records of the running download sent so far

        static int Main(string[] args)
        {
            var panel = new Panel();
            try
            {
                panel.Configure(args);
            }
            catch (Exception e)
            {
                Console.Error.WriteLine("panel: " + e.Message);
                Console.Error.WriteLine("usage: panel [--ip A] [--port N] [--udp N] [--id N] [--name X] [--name2 X] [--type N] [--filter X] [--records FILE]");
                return 2;
            }
            panel.Run();
            return 0;
        }

        void Configure(string[] args)
        {
            if (args.Length % 2 != 0) throw new ArgumentException("arguments come in --name value pairs");
            for (int i = 0; i < args.Length; i += 2)
            {
                string v = args[i + 1];
                switch (args[i])
                {
                    case "--ip": IPAddress.Parse(v); ip = v; break;
                    case "--port": port = (int)RecordsFile.Number(v, 65535); break;
                    case "--udp": udpPort = (int)RecordsFile.Number(v, 65535); break;
                    case "--id": id = (int)RecordsFile.Number(v, 32767); break;
                    case "--name": name = v.Trim(); break;
                    case "--name2": name2 = v.Trim(); break;
                    case "--type": type = (int)RecordsFile.Number(v, 255); break;
                    case "--filter": filter = v; break;
                    case "--records": recordsPath = v; break;
                    default: throw new ArgumentException("unknown argument " + args[i]);
                }
            }
            // Discovery sends the name in two lines, which the program joins with a space and
            // later splits again at that space, reading the first part as the panel id (ipler.id_no).
            // So "--name A" alone sends the id and A; "--name 'A B'" or "--name A --name2 B" send A, B.
            int space = name.IndexOf(' ');
            if (name2 != null) { name1 = name; name = name + " " + name2; }
            else if (space > 0) { name1 = name.Substring(0, space); name2 = name.Substring(space + 1).Trim(); }
            else { name1 = id.ToString(); name2 = name; }
            if (recordsPath != null) RecordsFile.Load(recordsPath, records, cards);
        }

        void Run()
        {
            var listener = new TcpListener(IPAddress.Parse(ip), port);
            listener.Start();
            if (udpPort != 0)
            {
                // The wildcard socket hears broadcasts; one on the --ip address takes the requests
                // sent to that address, so stand-ins sharing the port each answer their own.
                UdpClient any = Udp(IPAddress.Any);
                Start(() => Discovery(any));
                IPAddress own = IPAddress.Parse(ip);
                if (!own.Equals(IPAddress.Any))
                {
                    UdpClient mine = Udp(own);
                    Start(() => Discovery(mine));
                }
            }
            Console.WriteLine("panel listening on " + ip + ":" + port);
            Console.Out.Flush();
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                client.NoDelay = true;
                Start(() => Serve(client));
            }
        }

        UdpClient Udp(IPAddress address)
        {
            var udp = new UdpClient();
            udp.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
            udp.Client.Bind(new IPEndPoint(address, udpPort));
            return udp;
        }

        static void Start(ThreadStart work)
        {
            new Thread(work) { IsBackground = true }.Start();
        }

        // One connection: read frames until the client closes. Form2's download keeps its
        // connection open for all the requests of a transfer.
        void Serve(TcpClient client)
        {
            var pending = new List<byte>();
            var chunk = new byte[2048];
            try
            {
                using (client)
                using (NetworkStream stream = client.GetStream())
                {
                    int n;
                    while ((n = stream.Read(chunk, 0, chunk.Length)) > 0)
                    {
                        for (int i = 0; i < n; i++) pending.Add(chunk[i]);
                        int size;
                        while (pending.Count > 0 && pending.Count >= (size = FrameSize(pending[0])))
                        {
                            byte[] frame = pending.GetRange(0, size).ToArray();
                            pending.RemoveRange(0, size);
                            byte[] reply;
                            lock (gate) reply = Answer(frame);
                            stream.Write(reply, 0, reply.Length);
                        }
                    }
                }
            }
            catch (IOException) { }
            catch (SocketException) { }
            catch (ObjectDisposedException) { }
        }

        static int FrameSize(byte first)
        {
            return first == 26 ? 128 : first == 136 ? 511 : 9;
        }

        static byte[] Reply(char status)
        {
            var r = new byte[ReplyLength];
            for (int i = 0; i < r.Length; i++) r[i] = 0x20;
            r[0] = (byte)status;
            return r;
        }

        static byte Sum(byte[] b, int count)
        {
            byte s = 0;
            for (int i = 0; i < count; i++) s += b[i];
            return s;
        }

        byte[] Answer(byte[] f)
        {
            int n = f.Length;
            if (f[n - 1] != (n == 9 ? 9 : 255) || f[n - 2] != Sum(f, n - 2)) return Reply('0');
            switch (f[0])
            {
                case 40:
                    return Door(f[1], f[2]);
                case 8:
                    records.Clear();
                    sent = 0;
                    return Reply('1');
                case 119:
                    return Download(f[1], f[2]);
                case 25:
                    return ReadCard(CardAt(f, 2));
                case 136:
                    if (f[1] != 33) break;
                    cards.Remove(CardAt(f, 2));   // a card the panel lacks is gone as well: '1'
                    return Reply('1');
                case 3:
                    workMode = f[1];
                    return Reply('1');
                case 17:
                    if (f[1] > 16 || f[1] % 4 != 0) break;
                    for (int i = 0; i < 4; i++) windows[f[1] / 4, i] = f[2 + i];
                    return Reply('1');
                case 26:
                    Array.Copy(f, 1, readerBlocks, 0, readerBlocks.Length);
                    return Reply('1');
                case 4:
                    return Settings();
            }
            return Reply('0');
        }

        // 4: not a command of the program; it reads back what 3, 17 and 26 stored: '1', the work
        // mode in byte 1, the five windows (start hour, minute, end hour, minute) in bytes 2-21 and
        // the reader blocks (bytes 1-125 of the 26 frame) in bytes 22-146.
        byte[] Settings()
        {
            byte[] r = Reply('1');
            r[1] = workMode;
            Buffer.BlockCopy(windows, 0, r, 2, windows.Length);
            Array.Copy(readerBlocks, 0, r, 22, readerBlocks.Length);
            return r;
        }

        // Card number, low byte first, from four bytes at f[at].
        static uint CardAt(byte[] f, int at)
        {
            return f[at] | (uint)f[at + 1] << 8 | (uint)f[at + 2] << 16 | (uint)f[at + 3] << 24;
        }

        // 40: a1 1..8 opens one relay for a moment, 11..18 locks (a2 = 1) or unlocks door a1 - 10,
        // 9 opens all relays for a2 minutes, 39 ends that, 29 reads the relays.
        byte[] Door(byte a1, byte a2)
        {
            DateTime now = DateTime.UtcNow;
            if (a1 >= 1 && a1 <= 8) relayUntil[a1 - 1] = now.AddSeconds(PulseSeconds);
            else if (a1 >= 11 && a1 <= 18) locked[a1 - 11] = a2 == 1;
            else if (a1 == 9) allUntil = now.AddMinutes(a2);
            else if (a1 == 39)
            {
                allUntil = DateTime.MinValue;
                for (int i = 0; i < relayUntil.Length; i++) relayUntil[i] = DateTime.MinValue;
            }
            else if (a1 == 29)
            {
                byte[] r = Reply('1');
                for (int i = 0; i < 8; i++) r[1 + i] = (byte)(now < allUntil || now < relayUntil[i] ? 1 : 0);
                return r;
            }
            else return Reply('0');
            return Reply('1');
        }

        // 119: the next packet of records, as timer18_Tick reads it. a1 counts the requests of the
        // transfer (0 on the first, capped at 10), so a1 = 0 starts again from the first record.
        // Byte 0 is '1' (0x31) when more packets follow, '2' (0x32) for the last one; up to 32
        // records of 16 bytes from byte 1; the rest is spaces, and a space ends the packet. The
        // last packet ends with the '@' record: '@', the byte sum of all records of the transfer,
        // their total length % 256. With no records at all byte 1 is that '@' (a space there
        // would be a transfer error to the program).
        byte[] Download(byte a1, byte a2)
        {
            if (a2 != 1 || a1 > 10) return Reply('0');
            if (a1 == 0 || sent > records.Count) sent = 0;
            int count = Math.Min(RecordsPerPacket, records.Count - sent);
            byte[] r = Reply(' ');
            for (int i = 0; i < count; i++) Array.Copy(records[sent + i], 0, r, 1 + 16 * i, 16);
            sent += count;
            if (sent < records.Count)
            {
                r[0] = 0x31;
                return r;
            }
            byte sum = 0;
            foreach (byte[] rec in records) sum += Sum(rec, rec.Length);
            int at = 1 + 16 * count;
            r[0] = 0x32;
            r[at] = 64;
            r[at + 1] = sum;
            r[at + 2] = (byte)(records.Count * 16 % 256);
            return r;
        }

        // 25: '1' with the counter in bytes 17-18 and the balance (tenths) in 19-20, low byte
        // first, 65535 = none. A card the panel lacks: '0', '1', which the program shows as 0 and 0.
        byte[] ReadCard(uint number)
        {
            Card card;
            if (!cards.TryGetValue(number, out card))
            {
                byte[] unknown = Reply('0');
                unknown[1] = (byte)'1';
                return unknown;
            }
            byte[] r = Reply('1');
            r[17] = (byte)card.Counter;
            r[18] = (byte)(card.Counter >> 8);
            r[19] = (byte)card.Balance;
            r[20] = (byte)(card.Balance >> 8);
            return r;
        }

        // UDP: "PARITE" asks every panel to introduce itself, "INFO" asks for its details.
        void Discovery(UdpClient udp)
        {
            while (true)
            {
                var from = new IPEndPoint(IPAddress.Any, 0);
                byte[] request;
                try { request = udp.Receive(ref from); }
                catch (SocketException) { continue; }
                string text = Encoding.ASCII.GetString(request).Trim().ToUpperInvariant();
                string answer;
                if (text.StartsWith("PARITE"))
                {
                    // Form5's AddDiscoveryEntry, after the sender address it puts first: PARITE,
                    // TCP port (9747..9757, else it takes 9747), id, name part 1, name part 2,
                    // status ('S' = ready), "0" (else "E"), type code, filter value, last field.
                    answer = string.Join("\r\n", new[] { "PARITE", port.ToString(), id.ToString(),
                        name1, name2, "S", "0", type.ToString(), filter, "V1" });
                }
                else if (text.StartsWith("INFO"))
                {
                    // AddDiscoveryEntry1111 shows the first line after its first 10 characters.
                    answer = "PANELINFO=" + id + " " + name + " type " + type + " port " + port;
                }
                else continue;
                Send(udp, Encoding.ASCII.GetBytes(answer), from);
            }
        }

        // The reply leaves from the --ip address when that is a single address, so the program
        // sees (and then connects to) the address the TCP side listens on.
        void Send(UdpClient udp, byte[] answer, IPEndPoint to)
        {
            IPAddress own = IPAddress.Parse(ip);
            if (!own.Equals(IPAddress.Any))
            {
                try
                {
                    using (var sender = new UdpClient(new IPEndPoint(own, 0)))
                        sender.Send(answer, answer.Length, to);
                    return;
                }
                catch (SocketException) { }
            }
            try { udp.Send(answer, answer.Length, to); }
            catch (SocketException) { }
        }
    }
}
