using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using DORDANOR.Properties;

namespace DORDANOR
{
    /// <summary>
    /// The device window: sends data to the scales over Ethernet (a TCP connection to each
    /// scale's IP:port, in the scale's line protocol) and asks them for their sales logs. It is an
    /// MDI child of the main window, or docked beside the MDI area when gen_DockingEthernet asks
    /// for it. Network work runs on worker threads, so a scale that does not answer only shows
    /// in the log.
    /// </summary>
    public partial class NetForm : Form, IMessageFilter
    {
        // How often the scales are asked for their logs; with gen_AskLogs_OnlyIdle also how long
        // the user must have been idle.
        private const int AskInterval = 60000;
        // The data kinds in the order of the Hold flags (RDS.Hold_*); a digit is a custom table. The
        // last, the config wizard's text, is the 18th flag (the 17th names no kind).
        private static readonly string[] kinds = { "pw_Clear", "pw_GlobalSpec", "pw_GlobalText", "pw_Barcode", "pw_PrintFormat", "pw_PLU",
            "pw_ShortcutKey", "pw_Dept", "pw_Class", "pw_Salesman", "pw_VIP", "1", "2", "3", "4", "pw_QCH", "pw_ConfigWizard" };
        private bool asking;
        private int lastInput = Environment.TickCount;

        public NetForm()
        {
            InitializeComponent();
            foreach (string k in kinds)
                kind_CheckedListBox.Items.Add(k.Length == 1 ? Program.GetLang("pw_Custom") + " " + k : Program.GetLang(k));
            foreach (string ipp in Settings.Default.NetIPList.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
                ip_CheckedListBox.Items.Add(ipp, true);
            ask_Timer.Interval = AskInterval;
            ask_Timer.Start();
            Application.AddMessageFilter(this);
            Disposed += (s, e) => Application.RemoveMessageFilter(this);
        }

        private void NetForm_Load(object sender, EventArgs e)
        {
            Font = Settings.Default.CustomFont;
            Text = Program.GetLang("pw_Ethernet");
            send_TabPage.Text = send_Button.Text = Program.GetLang("pw_Send");
            setNetIP_TabPage.Text = Program.GetLang("pw_SetNetIP");
            add_Button.Text = Program.GetLang("pw_Add");
            delete_Button.Text = Program.GetLang("pw_Delete");
        }

        public bool mf_Docked
        {
            get { return MdiParent == null && !TopLevel; }
        }

        /// <summary>
        /// Selects the data kinds of the main window's 18 flags.
        /// </summary>
        public void Hold(bool[] hold)
        {
            for (int i = 0; i < kinds.Length; i++)
                kind_CheckedListBox.SetItemChecked(i, hold[i == kinds.Length - 1 ? RDS.Hold_Wizard : i]);
            main_TabControl.SelectedTab = send_TabPage;
        }

        /// <summary>
        /// Sends the selected kinds as one TMS stream to each checked scale.
        /// </summary>
        public void Send()
        {
            bool[] hold = new bool[18];
            foreach (int i in kind_CheckedListBox.CheckedIndices)
                hold[i == kinds.Length - 1 ? RDS.Hold_Wizard : i] = true;
            MemoryStream m = new MemoryStream();
            using (StreamWriter sw = new StreamWriter(m, Program.GetEncoding()) { NewLine = "\r\n" })
                RDS.DataSet_WriteTMS(sw, hold);
            byte[] data = m.ToArray();
            string[] scales = ip_CheckedListBox.CheckedItems.Cast<string>().ToArray();
            ThreadPool.QueueUserWorkItem(o =>
            {
                foreach (string ipp in scales)
                    try
                    {
                        // The scale takes everything up to the end of the stream, then closes.
                        using (TcpClient c = Connect(ipp))
                        {
                            NetworkStream s = c.GetStream();
                            s.Write(data, 0, data.Length);
                            c.Client.Shutdown(SocketShutdown.Send);
                            while (s.Read(new byte[256], 0, 256) > 0) { }
                        }
                        Log(Program.GetLang("pw_Send") + ": " + Program.GetLang("pw_Success") + ", " + ipp);
                    }
                    catch (Exception ex)
                    {
                        Log(Program.GetLang("pw_Error_OperationFailed") + ": " + ex.Message + ", " + ipp);
                    }
            });
        }

        private void send_Button_Click(object sender, EventArgs e)
        {
            Send();
        }

        #region Ask

        /// <summary>
        /// Restarts the ask cycle after the gen_Ask* settings changed: asks at once, then each
        /// interval.
        /// </summary>
        public void UpdateAskAll()
        {
            ask_Timer.Stop();
            ask_Timer.Start();
            ask_Timer_Tick(null, null);
        }

        private void ask_Timer_Tick(object sender, EventArgs e)
        {
            if (asking || !Settings.Default.gen_Ask || !Settings.Default.gen_AskLogs || Settings.Default.gen_AskLogs_OnlyIdle && IdleTime() < AskInterval)
                return;
            asking = true;
            string[] scales = ip_CheckedListBox.Items.Cast<string>().ToArray();
            ThreadPool.QueueUserWorkItem(o =>
            {
                foreach (string ipp in scales)
                    AskLogs(ipp);
                asking = false;
            });
        }

        /// <summary>
        /// The upload of ReportForm's serial port over a connection to the scale: agrees on the
        /// encoding, reads the scale's info and MAC, then its receipts after the last one stored
        /// until two reads match; the receipts are imported on the window's thread.
        /// </summary>
        private void AskLogs(string ipp)
        {
            string enc = Settings.Default.configEncoding, used, info = "", revision = "", mac = "", rep = "", prev;
            try
            {
                using (TcpClient c = Connect(ipp))
                {
                    Stream s = c.GetStream();
                    do
                    {
                        used = enc;
                        foreach (string[] r in Upload(s, used, "UPL\tINF\t").Select(l => l.Split('\t')))
                            if (r[0] == "INA" && r.Length > 2 && r[2] != "")
                                enc = r[1] == r[2] || r[1] == "" ? r[2] : r[1];
                            else if (r[0] == "INF" && r.Length > 4)
                            {
                                info = '★' + r[1] + '★' + r[2] + '★' + Program.ParseInt(r[3]);
                                string[] tokens = r[4].Split(' ');
                                revision = tokens.Length > 1 ? tokens[tokens.Length - 1] : "";
                            }
                    }
                    while (used != enc);
                    foreach (string[] r in Upload(s, enc, "UPL\tMAC\t").Select(l => l.Split('\t')))
                        if (r[0] == "MAC" && r.Length > 6)
                            mac = string.Concat(r.Skip(1).Take(6).Select(b => int.Parse(b).ToString("X2")));
                    if (mac.Length == 0)
                        throw new IOException("MAC");
                    ReportDataSet.DeviceRow d = RDS.reportDataSet.Device.FindByMAC(mac);
                    string command = "UPL\tREP\t" + (d == null || d.FIDed <= 0 ? -1 : d.FIDed) + "\t";
                    do
                    {
                        prev = rep;
                        rep = string.Join("\n", Upload(s, enc, command));
                    }
                    while (rep != prev);
                }
            }
            catch (Exception ex)
            {
                Log(Program.GetLang("pw_Error_OperationFailed") + ": " + ex.Message + ", " + ipp);
                return;
            }
            UI(() => Import(ipp, mac, info, revision, rep.Split(new char[] { '\n' }, StringSplitOptions.RemoveEmptyEntries)));
        }

        private void Import(string ipp, string mac, string info, string revision, string[] lines)
        {
            try
            {
                Program.reportLock.AcquireWriterLock(Settings.Default.recvTimeOut);
            }
            catch (ApplicationException ae)
            {
                Log(Program.GetLang("pw_Databaseisinuse_") + " " + ae.Message + ", " + ipp);
                return;
            }
            try
            {
                // A scale not yet known joins the default stock group, as the report window's
                // import does; with a stock per group it is assigned in the report window first.
                if (RDS.reportDataSet.Device.FindByMAC(mac) == null && !Settings.Default.gen_MultiStock)
                    RDS.NL_DeviceAdd(info, mac, 1, Program.GetLang("pw_Default"));
                string error, success;
                RDS.NL_Log_Get(mac, ipp, lines, out error, out success, string.Compare(revision, "V3.00A") < 0 || !Settings.Default.gen_CostFromDevice);
                Log(success + error);
            }
            catch (Exception ex)
            {
                Log(Program.GetLang("pw_ParseError") + ": " + ex.Message + ", " + string.Format(Program.GetLang("pw_cInfo_SingleDevice"), mac, ipp));
            }
            finally
            {
                Program.reportLock.ReleaseWriterLock();
            }
        }

        // Milliseconds since the user's last input. Mono has no GetLastInputInfo (user32), so
        // there the last input this program received counts.
        private long IdleTime()
        {
            try
            {
                return Program.GetLastInputTime();
            }
            catch (TypeLoadException)
            {
                return Environment.TickCount - lastInput;
            }
        }

        public bool PreFilterMessage(ref Message m)
        {
            // Keyboard and mouse messages
            if (m.Msg >= 0x100 && m.Msg <= 0x109 || m.Msg >= 0x200 && m.Msg <= 0x20E)
                lastInput = Environment.TickCount;
            return false;
        }

        #endregion

        #region Connection

        private static TcpClient Connect(string ipp)
        {
            int i = ipp.LastIndexOf(':');
            TcpClient c = new TcpClient { ReceiveTimeout = Settings.Default.recvTimeOut, SendTimeout = Settings.Default.recvTimeOut };
            try
            {
                IAsyncResult ar = c.BeginConnect(ipp.Substring(0, i), int.Parse(ipp.Substring(i + 1)), null, null);
                if (!ar.AsyncWaitHandle.WaitOne(Settings.Default.recvTimeOut))
                    throw new TimeoutException();
                c.EndConnect(ar);
                return c;
            }
            catch
            {
                c.Close();
                throw;
            }
        }

        // Sends one UPL request and returns the answer lines up to END; UPL END closes the phase,
        // as on the serial port.
        private static List<string> Upload(Stream s, string encoding, string command)
        {
            Encoding enc = Encoding.GetEncoding(encoding);
            List<string> lines = new List<string>();
            WriteLine(s, enc, command);
            for (string l; (l = ReadLine(s, enc)).Split('\t')[0] != "END"; )
                lines.Add(l);
            WriteLine(s, enc, "UPL\tEND\t");
            return lines;
        }

        // Lines end with CRLF. Read byte by byte, so that the encoding can change between lines.
        private static string ReadLine(Stream s, Encoding enc)
        {
            MemoryStream line = new MemoryStream();
            for (int b; (b = s.ReadByte()) != '\n'; line.WriteByte((byte)b))
                if (b < 0)
                    throw new EndOfStreamException();
            return enc.GetString(line.ToArray()).TrimEnd('\r');
        }

        private static void WriteLine(Stream s, Encoding enc, string line)
        {
            byte[] b = enc.GetBytes(line + "\r\n");
            s.Write(b, 0, b.Length);
        }

        #endregion

        #region Log and addresses

        private void Log(string text)
        {
            UI(() =>
            {
                foreach (string l in text.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries))
                    log_ListBox.Items.Add(DateTime.Now.ToString("HH:mm:ss ") + l);
                log_ListBox.TopIndex = log_ListBox.Items.Count - 1;
            });
        }

        // Runs on the window's thread; a window closed meanwhile is left alone.
        private void UI(Action a)
        {
            try
            {
                Invoke(a);
            }
            catch (InvalidOperationException) { }
        }

        private void add_Button_Click(object sender, EventArgs e)
        {
            string ipp = ip_TextBox.Text.Trim();
            if (ipp.Length > 0 && !ip_CheckedListBox.Items.Contains(ipp))
            {
                ip_CheckedListBox.SetItemChecked(ip_CheckedListBox.Items.Add(ipp), true);
                SaveNetIP();
            }
            ip_TextBox.Clear();
        }

        private void delete_Button_Click(object sender, EventArgs e)
        {
            if (ip_CheckedListBox.SelectedIndex >= 0)
            {
                ip_CheckedListBox.Items.RemoveAt(ip_CheckedListBox.SelectedIndex);
                SaveNetIP();
            }
        }

        private void SaveNetIP()
        {
            Settings.Default.NetIPList = string.Join(";", ip_CheckedListBox.Items.Cast<string>());
            Settings.Default.Save();
        }

        #endregion
    }
}
