using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DORDANOR.Properties;
using Xunit;

namespace DORDANOR.Tests
{
    // The Ethernet window as the main window opens it, against the stand-in scale on loopback.
    public class NetFormTests : IDisposable
    {
        readonly List<Process> scales = new List<Process>();
        static readonly string Store = Path.Combine(TestApp.Dir, "scale");

        public void Dispose()
        {
            Program.mf?.Dispose();
            foreach (Process p in scales)
            {
                p.Kill();
                p.WaitForExit();
            }
            Settings.Default.gen_Ask = Settings.Default.gen_AskLogs = Settings.Default.gen_AskLogs_OnlyIdle = false;
            Settings.Default.NetIPList = "";
            Settings.Default.Save();
        }

        // A fresh program folder with PLUs 1 and 2 and the stand-in scale answering with records; returns its IP:port.
        internal string Scale(params string[] records)
        {
            TestApp.Reset();
            Sql("DORDANOR.mdb", "INSERT INTO PLU (PLUID, UnitID, Price, Cost, ClassID, Name, Valid) VALUES (1, 3, 10, 6, 1, 'Apple', 1), (2, 2, 4, 2, 1, 'Melon', 1)");
            if (Directory.Exists(Store))
                Directory.Delete(Store, true);
            string file = Path.Combine(TestApp.Dir, "records.txt");
            File.WriteAllLines(file, records);
            string exe = Path.GetFullPath(Path.Combine(TestApp.Data, "..", "..", "stubs", "Scale", "bin", "Debug", "net48", "Scale.exe"));
            Process p = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\" --tcp 127.0.0.1:0 --records \"" + file + "\" --store \"" + Store + "\"")
                { UseShellExecute = false, RedirectStandardOutput = true });
            scales.Add(p);
            return p.StandardOutput.ReadLine().Split(' ').Last();
        }

        internal static string Sql(string db, string sql)
        {
            var p = Process.Start(new ProcessStartInfo("sqlite3", "\"" + Path.Combine(TestApp.Dir, db) + "\" \"" + sql + "\"") { UseShellExecute = false, RedirectStandardOutput = true });
            string o = p.StandardOutput.ReadToEnd().Trim();
            p.WaitForExit();
            return o;
        }

        static object F(object o, string name) { return o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o); }

        internal static void Click(NetForm f, string button)
        {
            Button b = (Button)F(f, button);
            ((TabControl)F(f, "main_TabControl")).SelectedTab = (TabPage)b.Parent;
            b.PerformClick();
        }

        // The log lines without their time, once there are n of them or after the seconds (the window's thread keeps running meanwhile).
        internal static string[] Log(NetForm f, int n, int seconds = 30)
        {
            ListBox log = (ListBox)F(f, "log_ListBox");
            for (DateTime end = DateTime.Now.AddSeconds(seconds); log.Items.Count < n && DateTime.Now < end; Thread.Sleep(50))
                Application.DoEvents();
            return log.Items.Cast<string>().Select(l => l.Substring(9)).ToArray();
        }

        internal static string Stored()
        {
            return File.ReadAllText(Directory.GetFiles(Store, "*.tms").Single());
        }

        [Fact]
        public void PLUsSentFromTheWindowAreOnTheScaleAndAScaleThatDoesNotAnswerIsLogged()
        {
            string ipp = Scale();
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            string closed = l.LocalEndpoint.ToString();
            l.Stop();
            new MainForm(new string[0]).Show();
            Program.mf.PopMdiChild_Ethernet_Hold(false, false, false, false, false, true, false, false, false, false, false, false, false, false, false, false, false, false);
            NetForm f = Program.mf.m_netForm;
            foreach (string a in new[] { ipp, closed })
            {
                ((TextBox)F(f, "ip_TextBox")).Text = a;
                Click(f, "add_Button");
            }
            Assert.Equal(ipp + ";" + closed, Settings.Default.NetIPList);

            Click(f, "send_Button");
            string[] log = Log(f, 2);
            Assert.Equal(Program.GetLang("pw_Send") + ": " + Program.GetLang("pw_Success") + ", " + ipp, log[0]);
            Assert.Matches("^" + Program.GetLang("pw_Error_OperationFailed") + ": .+, " + closed + "$", log[1]);
            string tms = Stored();
            Assert.Contains("DWL\tPLU\t", tms);
            Assert.DoesNotContain("DWL\tCLS\t", tms);

            // What the scale holds reads back into a fresh data file.
            TestApp.MakeDb("DORDANOR.sql", Path.Combine(TestApp.Dir, "DORDANOR.mdb"));
            DORDANORDataSet n = new DORDANORDataSet(), o = new DORDANORDataSet();
            Assert.Null(RDS.DataSet_ReadTMS(ref n, ref o, "utf-8", Directory.GetFiles(Store, "*.tms")[0], "RDS", false, true, true, "", true, true, true, true, true, true, true, true, true, true, true, true));
            Assert.Equal("1|Apple|10\n2|Melon|4", Sql("DORDANOR.mdb", "SELECT PLUID, Name, Price FROM PLU ORDER BY PLUID"));
        }

        [Fact]
        public void StartArgumentSendsThePLUsToTheListedScales()
        {
            Settings.Default.NetIPList = Scale();
            new MainForm(new[] { "-A2A" }).Show();
            Assert.Equal(Program.GetLang("pw_Success"), Log(Program.mf.m_netForm, 1)[0].Split(',')[0].Split(' ').Last());
            Assert.Contains("PLU\t2\t", Stored());
        }

        [Fact]
        public void AskedSalesLogsArriveInTheReportWhenTheUserIsIdle()
        {
            Settings.Default.NetIPList = Scale("REP\t24\t3\t5\t10\t0\t0\t1\t1\t0", "RES\t1\t25,0\t1\t1\t1\t0\t2500\t4\t0\t0\t\t\t\t\t10,0\t0\tApple", "REE",
                "REP\t24\t3\t6\t10\t0\t0\t2\t1\t0", "RES\t1\t8,0\t2\t1\t1\t0\t2\t2\t0\t0\t\t\t\t\t4,0\t0\tMelon", "REE");
            Settings.Default.gen_Ask = Settings.Default.gen_AskLogs = Settings.Default.gen_AskLogs_OnlyIdle = true;
            new MainForm(new string[0]).Show();
            NetForm f = Program.mf.m_netForm;

            // Not idle: under Mono the idle time counts from the window's last input or its opening.
            f.UpdateAskAll();
            Assert.Empty(Log(f, 1, 2));

            Settings.Default.gen_AskLogs_OnlyIdle = false;
            f.UpdateAskAll();
            Assert.StartsWith(Program.GetLang("pw_Success") + ": 2 FID", Log(f, 1)[0]);
            Assert.Equal("2|2|★Shop★Scale★1|2", Sql("Report.mdb", "SELECT (SELECT COUNT(*) FROM Log) || '|' || (SELECT COUNT(*) FROM LogItem) || '|' || Name || '|' || FIDed FROM Device"));
        }
    }
}
