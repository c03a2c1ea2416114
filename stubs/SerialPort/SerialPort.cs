// Stand-in for System.IO.Ports.SerialPort (Mono's cannot open a pty on this kernel): opens PortName as a terminal device through Mono.Posix and sets it with stty.
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Text;
using Mono.Unix;
using Mono.Unix.Native;

namespace System.IO.Ports
{
    public class SerialPort : Component
    {
        private int fd = -1;
        private UnixStream stream;
        private Decoder decoder;
        private readonly StringBuilder text = new StringBuilder();
        private readonly byte[] buffer = new byte[4096];

        public SerialPort(IContainer container) { container.Add(this); }

        public string PortName { get; set; }
        public int BaudRate { get; set; } = 9600;
        public string NewLine { get; set; } = "\n";
        public Encoding Encoding { get; set; } = Encoding.ASCII;
        public int ReadTimeout { get; set; } = -1;

        // The serial devices as Mono lists them, and the socat links (/tmp/ttyS-*) a stand-in device answers on.
        public static string[] GetPortNames()
        {
            List<string> ports = new List<string>();
            foreach (string p in new[] { "/dev/ttyS*", "/dev/ttyUSB*", "/dev/ttyACM*", "/tmp/ttyS-*" })
                ports.AddRange(Directory.GetFiles(Path.GetDirectoryName(p), Path.GetFileName(p)));
            return ports.ToArray();
        }

        // A missing port gives IOException, a denied one UnauthorizedAccessException; the line is set raw, 8N1, no handshake, at BaudRate.
        public void Open()
        {
            fd = Syscall.open(PortName, OpenFlags.O_RDWR | OpenFlags.O_NOCTTY);
            if (fd < 0)
            {
                Errno errno = Stdlib.GetLastError();
                string message = PortName + ": " + UnixMarshal.GetErrorDescription(errno);
                if (errno == Errno.EACCES || errno == Errno.EPERM)
                    throw new UnauthorizedAccessException(message);
                throw new IOException(message);
            }
            stream = new UnixStream(fd);
            using (Process stty = Process.Start(new ProcessStartInfo("stty", "-F \"" + PortName + "\" raw -echo cs8 -parenb -cstopb clocal -crtscts " + BaudRate) { UseShellExecute = false, RedirectStandardError = true }))
            {
                string error = stty.StandardError.ReadToEnd();
                stty.WaitForExit();
                if (stty.ExitCode != 0)
                {
                    Close();
                    throw new IOException(error.Trim());
                }
            }
            decoder = Encoding.GetDecoder();
            text.Clear();
        }

        public void Close()
        {
            if (stream != null)
                stream.Close();
            stream = null;
            fd = -1;
        }

        public void WriteLine(string text)
        {
            byte[] bytes = Encoding.GetBytes(text + NewLine);
            stream.Write(bytes, 0, bytes.Length);
        }

        // Waits with poll() for the rest of the line; TimeoutException once ReadTimeout milliseconds have passed, EndOfStreamException once the other end has hung up.
        public string ReadLine()
        {
            int end = Environment.TickCount + ReadTimeout, i;
            while ((i = text.ToString().IndexOf(NewLine, StringComparison.Ordinal)) < 0)
            {
                Pollfd[] poll = { new Pollfd { fd = fd, events = PollEvents.POLLIN } };
                int ready = Syscall.poll(poll, ReadTimeout < 0 ? -1 : Math.Max(0, end - Environment.TickCount));
                if (ready < 0 && Stdlib.GetLastError() == Errno.EINTR)
                    continue;
                if (ready == 0)
                    throw new TimeoutException();
                int n = stream.Read(buffer, 0, buffer.Length);
                if (n == 0)
                    throw new EndOfStreamException();
                char[] chars = new char[decoder.GetCharCount(buffer, 0, n)];
                decoder.GetChars(buffer, 0, n, chars, 0);
                text.Append(chars);
            }
            string line = text.ToString(0, i);
            text.Remove(0, i + NewLine.Length);
            return line;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                Close();
            base.Dispose(disposing);
        }
    }
}
