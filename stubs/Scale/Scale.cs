// Stand-in for a label/price scale on a serial port or on the network: answers the UPL line protocol (ReportForm.UploadAndStock.cs) from a file of sales records and holds the TMS streams it is sent.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Mono.Unix;
using Mono.Unix.Native;

namespace Scale
{
    static class Program
    {
        static readonly Dictionary<string, string> opt = new Dictionary<string, string>
        {
            { "--shop", "Shop" }, { "--machine", "Scale" }, { "--no", "1" }, { "--firmware", "SCALE FM V3.10A" },
            { "--mac", "02:00:00:00:00:01" }, { "--encoding", "utf-8" }, { "--idle-timeout", "0" }
        };
        static Encoding enc;
        static DateTime last = DateTime.Now;

        static int Main(string[] args)
        {
            for (int i = 0; i + 1 < args.Length; i += 2)
                opt[args[i]] = args[i + 1];
            if (!opt.ContainsKey("--records") || opt.ContainsKey("--serial") == opt.ContainsKey("--tcp"))
            {
                Console.Error.WriteLine("usage: mono Scale.exe (--serial <pty> | --tcp 127.0.0.1:<port> [--store <dir>]) --records <file>\n"
                    + "  [--shop S] [--machine M] [--no N] [--firmware \"IC FM Rev\"] [--mac 02:00:00:00:00:01] [--encoding utf-8] [--idle-timeout seconds]");
                return 2;
            }
            enc = Encoding.GetEncoding(opt["--encoding"]);

            // Ends the program on SIGINT/SIGTERM, or when nothing has arrived for --idle-timeout seconds.
            int idle = int.Parse(opt["--idle-timeout"]);
            UnixSignal[] signals = { new UnixSignal(Signum.SIGINT), new UnixSignal(Signum.SIGTERM) };
            new Thread(() =>
            {
                while (UnixSignal.WaitAny(signals, 500) >= signals.Length && (idle <= 0 || (DateTime.Now - last).TotalSeconds < idle)) { }
                Environment.Exit(0);
            }) { IsBackground = true }.Start();

            string port;
            if (opt.TryGetValue("--serial", out port))
            {
                // Mono's SerialPort cannot open a pty (its DTR/RTS ioctl fails), so the pty is opened as a plain file.
                int fd = Syscall.open(port, OpenFlags.O_RDWR | OpenFlags.O_NOCTTY);
                if (fd < 0)
                    throw new IOException(port + ": " + Stdlib.GetLastError());
                using (UnixStream io = new UnixStream(fd))
                    try
                    {
                        Console.WriteLine("Scale ready on " + port);
                        Serve(io);
                    }
                    catch (IOException e)
                    {
                        // The other end of the pty pair is gone (socat ended).
                        Console.WriteLine("Scale: " + port + ": " + e.Message);
                    }
                return 0;
            }

            string ep = opt["--tcp"];
            IPAddress ip = IPAddress.Parse(ep.Substring(0, ep.LastIndexOf(':')));
            if (!IPAddress.IsLoopback(ip))
                throw new ArgumentException("loopback only: " + ep);
            TcpListener listener = new TcpListener(ip, int.Parse(ep.Substring(ep.LastIndexOf(':') + 1)));
            listener.Start();
            Console.WriteLine("Scale ready on " + listener.LocalEndpoint);
            // One connection at a time; the scale closes its side once the sender has closed its own.
            while (true)
                using (TcpClient client = listener.AcceptTcpClient())
                {
                    last = DateTime.Now;
                    Serve(client.GetStream());
                }
        }

        // Reads lines until the stream ends: UPL lines are answered, every other line is held as received.
        static void Serve(Stream io)
        {
            MemoryStream line = new MemoryStream();
            FileStream held = null;
            byte[] buf = new byte[4096];
            int n;
            try
            {
                while ((n = io.Read(buf, 0, buf.Length)) > 0)
                {
                    last = DateTime.Now;
                    for (int i = 0; i < n; i++)
                    {
                        line.WriteByte(buf[i]);
                        if (buf[i] == '\n')
                            Line(io, line, ref held);
                    }
                }
                if (line.Length > 0)
                    Line(io, line, ref held);
            }
            finally
            {
                if (held != null)
                    held.Close();
            }
        }

        static void Line(Stream io, MemoryStream line, ref FileStream held)
        {
            byte[] raw = line.ToArray();
            line.SetLength(0);
            string[] f = enc.GetString(raw).TrimEnd('\r', '\n').Split('\t');
            if (f[0] == "UPL" && f.Length > 1)
                Answer(io, f);
            else if (opt.ContainsKey("--store"))
            {
                if (held == null)
                {
                    string dir = Directory.CreateDirectory(opt["--store"]).FullName;
                    held = File.Create(Path.Combine(dir, (Directory.GetFiles(dir, "*.tms").Length + 1) + ".tms"));
                }
                held.Write(raw, 0, raw.Length);
                held.Flush();
            }
        }

        // Each answer line is its fields, each followed by a tab, then CRLF; an answer ends with END.
        static void Answer(Stream io, string[] f)
        {
            switch (f[1])
            {
                case "INF":
                    Send(io, "INA", opt["--encoding"], opt["--encoding"]);
                    Send(io, "INF", opt["--shop"], opt["--machine"], opt["--no"], opt["--firmware"]);
                    break;
                case "MAC":
                    string[] mac = ("MAC:" + opt["--mac"]).Split(':');
                    for (int i = 1; i < mac.Length; i++)
                        mac[i] = Convert.ToInt32(mac[i], 16).ToString();
                    Send(io, mac);
                    break;
                case "REP":
                    // Only the receipts (a REP line and the lines up to the next REP) whose FID is above the asked one.
                    long fided, fid = 0;
                    if (f.Length < 3 || !long.TryParse(f[2], out fided))
                        fided = -1;
                    foreach (string s in File.ReadAllLines(opt["--records"]))
                    {
                        string[] r = s.Split('\t');
                        if (r[0] == "REP" && (r.Length < 8 || !long.TryParse(r[7], out fid)))
                            fid = 0;
                        if (s.Length > 0 && fid > fided)
                            Write(io, s);
                    }
                    break;
                default:
                    return;
            }
            Send(io, "END");
        }

        static void Send(Stream io, params string[] f)
        {
            Write(io, string.Join("\t", f) + "\t");
        }

        static void Write(Stream io, string s)
        {
            byte[] b = enc.GetBytes(s + "\r\n");
            io.Write(b, 0, b.Length);
            io.Flush();
        }
    }
}
