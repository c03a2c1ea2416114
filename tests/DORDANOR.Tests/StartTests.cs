using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DORDANOR.Properties;
using Xunit;

namespace DORDANOR.Tests
{
    // The start path: login, data files, passwords, settings, the session save and the daily backup.
    public class StartTests
    {
        private static string Sql(string file, string sql)
        {
            var p = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("sqlite3", "\"" + file + "\" \"" + sql + "\"") { UseShellExecute = false, RedirectStandardOutput = true });
            string o = p.StandardOutput.ReadToEnd().Trim();
            p.WaitForExit();
            return o;
        }

        internal static DialogResult Login(string user, string pass, Action<Form> answer = null)
        {
            using (ManagerForm f = new ManagerForm(new string[0]))
            {
                f.Show();
                f.Controls.Find("nameTextBox", true)[0].Text = user;
                f.Controls.Find("passTextBox", true)[0].Text = pass;
                TestApp.WithDialogs(() => ((Button)f.Controls.Find("selButton", true)[0]).PerformClick(), answer ?? (d => d.Close()));
                return f.DialogResult;
            }
        }

        [Fact]
        public void LoginChecksPasswordAndDatabaseVersion()
        {
            TestApp.Reset();
            Assert.NotEqual(DialogResult.OK, Login("admin", "wrong"));
            Assert.Equal(DialogResult.OK, Login("admin", "admin"));
            Assert.Equal(Program.Right.Admin, Program.right);
            Assert.Equal("Default", Settings.Default.fileName);
            Assert.True(File.Exists(Path.Combine(TestApp.Site, "Default.mdb")));
            Assert.Equal(DialogResult.OK, Login("user", "user"));
            Assert.Equal(Program.Right.User, Program.right);

            // A data file of another version is refused.
            Sql(Path.Combine(TestApp.Dir, "DORDANOR.mdb"), "UPDATE Password SET Pass='10' WHERE ID=-1");
            Assert.NotEqual(DialogResult.OK, Login("admin", "admin"));
        }

        [Fact]
        public void DataFileIsAddedAndDeleted()
        {
            TestApp.Reset();
            using (ManagerForm f = new ManagerForm(new string[0]))
            {
                f.Show();
                ComboBox files = (ComboBox)f.Controls.Find("fileComboBox", true)[0];
                TestApp.WithDialogs(() => ((Button)f.Controls.Find("addButton", true)[0]).PerformClick(), d =>
                {
                    InputForm input = d as InputForm;
                    if (input != null)
                        input.inputTextBox.Text = "Shop2";
                    d.DialogResult = input != null ? DialogResult.OK : DialogResult.Yes;
                });
                Assert.True(File.Exists(Path.Combine(TestApp.Site, "Shop2.mdb")));
                Assert.Equal("Shop2", files.Text);
                TestApp.WithDialogs(() => ((Button)f.Controls.Find("delButton", true)[0]).PerformClick(), d => d.DialogResult = DialogResult.Yes);
                Assert.False(File.Exists(Path.Combine(TestApp.Site, "Shop2.mdb")));
                Assert.DoesNotContain("Shop2", files.Items.Cast<string>());
            }
        }

        [Fact]
        public void ChangedPasswordWorksAtNextLogin()
        {
            TestApp.Reset();
            Assert.Equal(DialogResult.OK, Login("admin", "admin"));
            using (PasswordForm p = new PasswordForm())
            {
                p.Show();
                p.adminRadioButton.Checked = true;
                p.passTextBox.Text = "new1";
                p.repeatTextBox.Text = "other";
                TestApp.WithDialogs(() => ((Button)p.Controls.Find("okButton", true)[0]).PerformClick(), d => d.Close());
                Assert.Equal("admin", Sql(Path.Combine(TestApp.Dir, "DORDANOR.mdb"), "SELECT Pass FROM Password WHERE ID=0"));
                p.passTextBox.Text = p.repeatTextBox.Text = "new1";
                TestApp.WithDialogs(() => ((Button)p.Controls.Find("okButton", true)[0]).PerformClick(), d => d.Close());
            }
            Program.SaveAlways();   // as closing the program does
            Assert.NotEqual(DialogResult.OK, Login("admin", "admin"));
            Assert.Equal(DialogResult.OK, Login("admin", "new1"));
        }

        [Fact]
        public void AdvancedSettingIsSavedForTheNextStart()
        {
            TestApp.Reset();
            bool before = Settings.Default.gen_AlwaysTray;
            using (MenuParameterForm f = new MenuParameterForm())
            {
                f.Show();
                CheckBox tray = (CheckBox)f.Controls.Find("AlwaysTray_CheckBox", true)[0];
                tray.Checked = !before;
                TestApp.WithDialogs(() => ((Button)f.Controls.Find("okButton", true)[0]).PerformClick(), d => d.Close());
            }
            Settings.Default.Reload();
            Assert.Equal(!before, Settings.Default.gen_AlwaysTray);
        }

        [Fact]
        public void StartupCommandLineIsReadBackByTheNextStart()
        {
            TestApp.Reset();
            using (MainForm mf = new MainForm(new string[0]))
            {
                mf.SetStartup("-L|admin|admin -A2A -SystemTray");
            }
            using (MainForm mf = new MainForm(new string[0]))
            {
                Assert.Equal("-L|admin|admin -A2A -SystemTray", mf.startup);
                mf.SetStartup(null);
            }
            using (MainForm mf = new MainForm(new string[0]))
                Assert.Null(mf.startup);
        }

        [Fact]
        public void MergeTakesLanguageThenSiteThenConfigFiles()
        {
            TestApp.Reset();
            string rows = "<UIDataSet><Lang><Name>pw_Login</Name><Display>{0}</Display></Lang><Lang><Name>pw_Layer</Name><Display>{0}</Display></Lang></UIDataSet>";
            Directory.CreateDirectory(Path.Combine(TestApp.Dir, "en"));
            File.WriteAllText(Path.Combine(TestApp.Dir, "en", "Lang.xml"), string.Format(rows, "language"));
            File.WriteAllText(Path.Combine(TestApp.Site, "Lang.xml"), string.Format(rows, "site"));
            Program.ForLang.Lang.Clear();
            TestApp.Call("MergeConfig");
            Directory.Delete(Path.Combine(TestApp.Dir, "en"), true);
            Assert.Equal("site", Program.GetLang("pw_Layer"));
            Assert.Equal("Login", Program.GetLang("pw_Login"));   // Config\Lang.xml is merged last
        }

        [Fact]
        public void SessionIsSavedIntoTheDataFileAndRestoredAfterACrash()
        {
            TestApp.Reset();
            Assert.Equal(DialogResult.OK, Login("admin", "admin"));
            string site = Path.Combine(TestApp.Site, "Default.mdb");
            Sql(Path.Combine(TestApp.Dir, "DORDANOR.mdb"), "INSERT INTO Dept(DeptID, Name) VALUES (7, 'Fruit')");

            // A session left open is restored into the data file at the next start.
            Settings.Default.dirty = true;
            Program.CheckDirty(true);
            Assert.Equal("Fruit", Sql(site, "SELECT Name FROM Dept WHERE DeptID=7"));

            // Closing asks first; Save writes the working copy back.
            Sql(Path.Combine(TestApp.Dir, "DORDANOR.mdb"), "UPDATE Dept SET Name='Meat' WHERE DeptID=7");
            Settings.Default.alwaysShowDirty = true;
            var asked = TestApp.WithDialogs(Program.SaveDirty, d => d.DialogResult = DialogResult.Yes);
            Assert.Single(asked);
            Assert.Equal("Meat", Sql(site, "SELECT Name FROM Dept WHERE DeptID=7"));
        }

        [Fact]
        public void StartMakesTheDaysReportBackupAndPrunesOldOnes()
        {
            TestApp.Reset();
            string backup = Path.Combine(TestApp.Dir, "Report", "Backup");
            Directory.CreateDirectory(backup);
            string old = Path.Combine(backup, DateTime.Now.AddDays(-40).ToString("yyyyMMdd") + ".mdb");
            string recent = Path.Combine(backup, DateTime.Now.AddDays(-3).ToString("yyyyMMdd") + ".mdb");
            File.WriteAllText(old, "");
            File.WriteAllText(recent, "");
            Settings.Default.reboot = true;   // skips the single-copy check, as after a restart
            Settings.Default.Save();
            // Main runs up to the login, which is cancelled.
            TestApp.WithDialogs(() => TestApp.Call("Main", new object[] { new string[0] }), d => d.DialogResult = DialogResult.Cancel);
            Assert.True(File.Exists(Path.Combine(backup, DateTime.Now.ToString("yyyyMMdd") + ".mdb")));
            Assert.False(File.Exists(old));
            Assert.True(File.Exists(recent));
        }
    }
}
