/*
 * Runs the panel program under mono as a child process on a free loopback TCP port, passing it the
 * address, UDP port, id, type and a temporary records file. The constructor waits for the
 * program's first output line before returning. Dispose kills the process and deletes the file.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;

namespace tests
{
    /// <summary>
    /// The panel stand-in of stubs/panel, run as a process on a free loopback port.
    /// </summary>
    public class Cihaz : IDisposable
    {
        public readonly int Port;
        readonly Process process;
        readonly string kayitlar = Path.GetTempFileName();

        public Cihaz(string kayit = "", int id = 1, int udp = 0, int tip = 1, string ip = "127.0.0.1", int ilk = 20000)
        {
            // With the default ilk, the search starts between 20000 and 31999; Bos then moves up
            // to the first free port.
            Port = Bos(ilk + new Random().Next(12000));
            File.WriteAllText(kayitlar, kayit);
            string exe = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs/panel/bin/Debug/net48/panel.exe"));
            ProcessStartInfo bilgi = new ProcessStartInfo("mono", "\"" + exe + "\" --ip " + ip + " --port " + Port + " --udp " + udp + " --id " + id + " --type " + tip + " --records \"" + kayitlar + "\"");
            bilgi.UseShellExecute = false;
            bilgi.RedirectStandardOutput = true;
            process = Process.Start(bilgi);
            // Blocks until the child prints its first line; a null line means its output closed
            // first.
            string satir = process.StandardOutput.ReadLine();
            if (satir == null || !satir.StartsWith("panel listening")) throw new Exception("panel did not start: " + satir);
        }

        /// <summary>
        /// Probes a port by briefly listening on it, and on SocketException tries the next port up.
        /// </summary>
        public static int Bos(int port)
        {
            while (true)
            {
                try
                {
                    TcpListener bos = new TcpListener(IPAddress.Loopback, port);
                    bos.Start();
                    bos.Stop();
                    return port;
                }
                catch (SocketException)
                {
                    port++;
                }
            }
        }

        public void Dispose()
        {
            // Kill throws if the process has already exited, and that is ignored so the records
            // file is still deleted.
            try { process.Kill(); } catch { }
            File.Delete(kayitlar);
        }
    }
}
