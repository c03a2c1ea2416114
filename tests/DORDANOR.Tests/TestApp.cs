using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DORDANOR.Properties;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DORDANOR.Tests
{
    /// <summary>
    /// Lays out the program folder of the test host (Application.StartupPath) as TM-xA's build
    /// output does: the data files, fresh databases and a chosen site; then runs Program's own
    /// start-up merge of the site files.
    /// </summary>
    public static class TestApp
    {
        public static readonly string Dir = Application.StartupPath;
        public static readonly string Data = FindData();

        private static string FindData()
        {
            string d = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(d, "Enterprise.sln")))
                d = Path.GetDirectoryName(d.TrimEnd('/'));
            return Path.Combine(d, "002_DORDANOR", "data");
        }

        public static string Site { get { return Path.Combine(Dir, "Config", "English"); } }

        /// <summary>
        /// A fresh program folder: data files copied, DORDANOR.mdb and Report.mdb made from the
        /// schema, site English chosen, logged in as admin.
        /// </summary>
        public static void Reset()
        {
            // A new start: the main window and RDS's in-memory tables and lists go.
            if (Program.mf != null)
                Program.mf.Dispose();
            Program.mf = null;
            RDS.dordaNorDataSet.Clear();
            RDS.reportDataSet.Clear();
            foreach (FieldInfo f in typeof(RDS).GetFields(BindingFlags.Static | BindingFlags.NonPublic))
                if (f.FieldType == typeof(UIDataSet))
                    ((UIDataSet)f.GetValue(null)).Clear();
                else if (f.Name.StartsWith("nb_"))
                    f.SetValue(null, false);
            AppDomain.CurrentDomain.SetData("DataDirectory", Dir);
            if (Directory.Exists(Path.Combine(Dir, "Config")))
                Directory.Delete(Path.Combine(Dir, "Config"), true);
            foreach (string f in Directory.GetFiles(Dir, "*.mdb"))
                File.Delete(f);
            Copy(Path.Combine(Data, "Config"), Path.Combine(Dir, "Config"));
            Copy(Path.Combine(Data, "Resources"), Path.Combine(Dir, "Resources"));
            MakeDb("DORDANOR.sql", Path.Combine(Dir, "Config", "_DORDANOR.mdb"));
            MakeDb("DORDANOR.sql", Path.Combine(Dir, "DORDANOR.mdb"));
            MakeDb("Report.sql", Path.Combine(Dir, "Report.mdb"));
            Settings.Default.configName = "English";
            Settings.Default.configFolder = "English";
            Settings.Default.configEncoding = "utf-8";
            Settings.Default.fileName = "";
            Settings.Default.Save();
            Program.right = Program.Right.Admin;
            System.Threading.Thread.CurrentThread.CurrentCulture = System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("en-US");
            Program.ForLang.Lang.Clear();
            Call("MergeConfig");
        }

        public static object Call(string method, params object[] args)
        {
            try
            {
                return typeof(Program).GetMethod(method, BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).Invoke(null, args);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        /// <summary>
        /// Runs action while a timer hands each modal window it opens (message boxes included) to
        /// answer, which closes it; returns the texts of the windows answered, in order.
        /// </summary>
        public static System.Collections.Generic.List<string> WithDialogs(Action action, Action<Form> answer)
        {
            var seen = new System.Collections.Generic.List<string>();
            Form[] before = Application.OpenForms.Cast<Form>().ToArray();
            using (Timer timer = new Timer { Interval = 300 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                        if (!before.Contains(f) && f.Visible && f.Modal && !f.Disposing)
                        {
                            seen.Add(f.Text + "|" + string.Join("|", f.Controls.Cast<Control>().Select(c => c.Text)));
                            answer(f);
                        }
                };
                timer.Start();
                action();
            }
            return seen;
        }

        public static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);
        }

        public static System.Collections.Generic.IEnumerable<Control> All(Control c)
        {
            foreach (Control x in c.Controls)
            {
                yield return x;
                foreach (Control y in All(x))
                    yield return y;
            }
        }

        public static void MakeDb(string sql, string file)
        {
            File.Delete(file);
            Process p = Process.Start(new ProcessStartInfo("sh", "-c 'sqlite3 \"" + file + "\" < \"" + Path.Combine(Data, sql) + "\"'") { UseShellExecute = false });
            p.WaitForExit();
            Assert.Equal(0, p.ExitCode);
        }

        private static void Copy(string from, string to)
        {
            Directory.CreateDirectory(to);
            foreach (string f in Directory.GetFiles(from))
                File.Copy(f, Path.Combine(to, Path.GetFileName(f)), true);
            foreach (string d in Directory.GetDirectories(from))
                Copy(d, Path.Combine(to, Path.GetFileName(d)));
        }
    }
}
